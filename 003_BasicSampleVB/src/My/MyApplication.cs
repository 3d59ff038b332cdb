using BasicSample_VB.My;

namespace BasicSample_VB.My
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    /// <summary>
    /// 
    /// MyApplication
    /// 
    /// </summary>

    [GeneratedCode("MyTemplate", "8.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.ApplicationBase
    {
    }
}
