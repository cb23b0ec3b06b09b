using System;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Elralia.UrlRewriter.Example
{
	public class WebForm1 : Page
	{
		protected Repeater Tags;
		
		private void Page_Load(object sender, System.EventArgs e)
		{
			this.Tags.ItemDataBound += new RepeaterItemEventHandler(Tags_ItemDataBound);
			// Keys come back in no set order, so they are copied and sorted to list "abc" before
			// "cde".
			ArrayList keys = new ArrayList(TagLibrary.Tags.Keys);
			keys.Sort();
			this.Tags.DataSource = keys;
			this.Tags.DataBind();
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
		
		private void Tags_ItemDataBound(object sender, RepeaterItemEventArgs e)
		{
			object item = e.Item.DataItem;
			// Header, footer and separator rows also raise this event and have no tag item, so
			// only data rows get a link.
			if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
			{
				HyperLink h = new HyperLink();
				h.Text = (string) item;
				// The relative short path resolves against the start page, e.g. "abc" links to
				// "tags/abc".
				h.NavigateUrl = string.Format("tags/{0}", item);
				e.Item.Controls.Add(new LiteralControl("<li>"));
				e.Item.Controls.Add(h);
				e.Item.Controls.Add(new LiteralControl("</li>"));
			}
		}
	}
}
