using Microsoft.VisualBasic;
using System.CodeDom.Compiler;
using System.ComponentModel;


namespace ApplicationSample_VB.My
{
	[GeneratedCode("MyTemplate", "8.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.ApplicationBase
	{
		public MyApplication()
		{
		}
	}
}
