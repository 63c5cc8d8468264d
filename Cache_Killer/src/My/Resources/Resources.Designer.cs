using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Resources;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Cache_Killer.My.Resources
{
    // 這個類別是自動產生的，是由類似 StronglyTypedResourceBuilder 類別的工具
    // 透過 ResGen 或 Visual Studio 之類的工具。
    // 若要加入或移除成員，請編輯 .ResX 檔案，然後重新執行 ResGen
    // (使用 /str 選項)，或重建 VS 專案。
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [StandardModule()]
    [DebuggerNonUserCode()]
    [HideModuleName()]
    static class Resources
    {

        private static ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    var temp = new ResourceManager("Cache_Killer.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }

                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
    }
}
