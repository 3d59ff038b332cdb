/*
 * Code-behind for a page that holds a label, a button and a GKitSpread control. The constructor
 * attaches Page_Init and Page_Load to the page's Init and Load events, and ASP.NET raises Init
 * before Load. Init only calls the empty InitializeComponent. On the first request Page_Load
 * leaves the spreadsheet as it is; on a postback it hands the incoming HttpRequest to the
 * GKitSpread control.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using FFC.GKit.Web.Spreadsheet;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace BasicSample_VB
{
    public class Sample01 : Page
    {
        public Sample01()
        {
            // Both handlers are attached here in the constructor, so each runs once per request
            // for every instance of this page.
            Load += new EventHandler(Page_Load);
            Init += new EventHandler(Page_Init);
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
        }

        private void Page_Init(object sender, EventArgs e)
        {
            InitializeComponent();
        }

        private void Page_Load(object sender, EventArgs e)
        {
            // Only postbacks reach the copy step, so a first request makes no call on GKitSpread1
            // from this method.
            if (IsPostBack)
            {
                GKitSpread1.CopyRequestToListItemCollection(Request);
            }
        }

        /// <summary>
        /// 
        /// Label1
        /// 
        /// </summary>

        protected virtual Label Label1
        {
            get { return _Label1; }
            // Synchronized makes this setter lock on the page instance while it assigns the field;
            // the getter takes no lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label1 = value; }
        }

        /// <summary>
        /// 
        /// Button1
        /// 
        /// </summary>

        protected virtual Button Button1
        {
            get { return _Button1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Button1 = value; }
        }

        /// <summary>
        /// 
        /// GKitSpread1
        /// 
        /// </summary>

        protected virtual GKitSpread GKitSpread1
        {
            get { return _GKitSpread1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _GKitSpread1 = value; }
        }

        /// <summary>
        /// 
        /// Label1
        /// 
        /// </summary>

        private Label _Label1;

        /// <summary>
        /// 
        /// Button1
        /// 
        /// </summary>

        private Button _Button1;

        /// <summary>
        /// 
        /// GKitSpread1
        /// 
        /// </summary>

        private GKitSpread _GKitSpread1;

        private object designerPlaceholderDeclaration;
    }
}
