/*
 * Defines the HttpApplication subclass for the site. Its constructor only builds an empty
 * component container. Every application and session event handler it declares has an empty body,
 * so no application-level work is done here for any request or session.
 */
namespace BasicSample_VB
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Web;

    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    /// <summary>
    /// 
    /// ASP.NET アプリケーション
    /// 
    /// </summary>

    public class Global : HttpApplication
    {
        /// <summary>
        /// Runs InitializeComponent so that the components field holds a Container from
        /// construction onward.
        /// </summary>
        public Global()
        {
            InitializeComponent();
        }

        public void Application_AuthenticateRequest(object sender, EventArgs e)
        {
        }

        public void Application_BeginRequest(object sender, EventArgs e)
        {
        }

        public void Application_End(object sender, EventArgs e)
        {
        }

        public void Application_Error(object sender, EventArgs e)
        {
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        public void Application_Start(object sender, EventArgs e)
        {
        }

        public void Session_End(object sender, EventArgs e)
        {
        }

        public void Session_Start(object sender, EventArgs e)
        {
        }

        private System.ComponentModel.IContainer components;
    }
}
