// Stand-in for DLToolkit's FlowTemplateSelector: picks the column template of a FlowListView
// item from the item and its column index.
using System;
using Xamarin.Forms;

namespace DLToolkit.Forms.Controls
{
    public abstract class FlowTemplateSelector : DataTemplate
    {
        public DataTemplate SelectTemplate(object item, int columnIndex, BindableObject container)
        {
            var template = OnSelectTemplate(item, columnIndex, container);
            if (template is FlowTemplateSelector)
            {
                throw new InvalidOperationException("A FlowTemplateSelector must not return another FlowTemplateSelector.");
            }

            return template;
        }

        protected abstract DataTemplate OnSelectTemplate(object item, int columnIndex, BindableObject container);
    }
}
