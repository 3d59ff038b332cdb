/*
 * Handles the application and session lifecycle events that ASP.NET binds by method name. Every
 * handler here is empty, so the only work done is creating a component container when the
 * application object is constructed.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.ComponentModel;

namespace ApplicationSample_VB
{
	public class Global : HttpApplication
	{
		
		IContainer components;
		
		public Global()
		{
			InitializeComponent();
		}
		
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		
		public void Application_Start(object sender, EventArgs e)
		{
		}
		
		public void Session_Start(object sender, EventArgs e)
		{
		}

		public void Application_BeginRequest(object sender, EventArgs e)
		{
		}

		public void Application_AuthenticateRequest(object sender, EventArgs e)
		{
		}

		public void Application_Error(object sender, EventArgs e)
		{
		}

		public void Session_End(object sender, EventArgs e)
		{
		}

		public void Application_End(object sender, EventArgs e)
		{
		}
	}
}
