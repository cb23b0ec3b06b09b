// Stand-in for the URL rewriter that this example is built around and that is not in this repository.
// On each request it rewrites the app-relative path by the first rule of the "rewriter" section in
// Web.config that matches it: the key is a regular expression, the value its target ($1 for a group).
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Text.RegularExpressions;
using System.Web;

namespace Stubs
{
	public class RewriterModule : IHttpModule
	{
		public void Init(HttpApplication application)
		{
			application.BeginRequest += new EventHandler(this.Rewrite);
		}

		private void Rewrite(object sender, EventArgs e)
		{
			HttpContext context = ((HttpApplication) sender).Context;
			string path = context.Request.AppRelativeCurrentExecutionFilePath.Substring(2);
			NameValueCollection rules = (NameValueCollection) ConfigurationManager.GetSection("rewriter");
			foreach (string pattern in rules)
			{
				Match match = Regex.Match(path, pattern);
				if (match.Success)
				{
					context.RewritePath("~/" + match.Result(rules[pattern]));
					return;
				}
			}
		}

		public void Dispose()
		{
		}
	}
}
