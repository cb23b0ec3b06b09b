using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Elralia.UrlRewriter.Example
{
    public class TagHandler : Page
    {
        /// <summary>
        /// Filled with the display name, e.g. "ABC" for tag "abc".
        /// </summary>
        protected Literal TagName;
        private void Page_Load(object sender, System.EventArgs e)
        {
            string tag = Request.QueryString["tag"];
            // Redirect with true ends the request here, so a missing or empty tag never reaches
            // the lookup below.
            if (tag == null || tag.Length == 0)
                Response.Redirect("~/", true);
            // StringDictionary compares keys case-insensitively, so "ABC" in the query string
            // finds the "abc" entry.
            if (TagLibrary.Tags.ContainsKey(tag))
                this.TagName.Text = TagLibrary.Tags[tag];
            else
                Response.Redirect("~/", true);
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
    }
}
