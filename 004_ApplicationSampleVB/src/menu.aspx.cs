/*
 * Backs a page with two labels and two hyperlinks and no logic of its own. The constructor hooks
 * Page_Init and Page_Load, Page_Init calls an empty InitializeComponent, and Page_Load does
 * nothing. The protected properties only store and return the controls, with no event wiring, so
 * any behavior comes from the controls themselves.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ApplicationSample_VB
{
	public class menuGKitSamp : System.Web.UI.Page
	{
		private Label _Label1;
		private Label _Label2;
		private HyperLink _HyperLink1;
		private HyperLink _HyperLink2;
		private object designerPlaceholderDeclaration;
		
		/// <summary>
		/// Load is attached before Init here, but ASP.NET raises Init first, so Page_Init still
		/// runs before Page_Load.
		/// </summary>
		public menuGKitSamp()
		{
			this.Load += new System.EventHandler(Page_Load);
			this.Init += new System.EventHandler(Page_Init);
		}

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
		}

		protected virtual Label Label1
		{
			get { return _Label1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}

		protected virtual Label Label2
		{
			get { return _Label2; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}

		protected virtual HyperLink HyperLink1
		{
			get { return _HyperLink1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _HyperLink1 = value; }
		}

		protected virtual HyperLink HyperLink2
		{
			get { return _HyperLink2; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _HyperLink2 = value; }
		}

		private void Page_Init(object sender, System.EventArgs e)
		{
			InitializeComponent();
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
		}
	}
}
