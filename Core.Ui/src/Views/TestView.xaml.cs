/*
 * Code-behind for a XAML page compiled at build time, whose constructor only loads that markup.
 */
using System.CodeDom.Compiler;
using Xamarin.Forms.Xaml;

namespace Core.Ui.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TestView
    {
        public TestView()
        {
            InitializeComponent();
        }
    }
}
