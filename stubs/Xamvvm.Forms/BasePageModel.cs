// Stand-in for Xamvvm.Forms' page-model base: property values kept by name with change
// notification, and the appearing/disappearing hooks its page calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Xamvvm
{
    /// <summary>
    /// Marks a page model; its page is the Page implementing IBasePage of its type.
    /// </summary>
    public interface IBasePageModel
    {
    }

    /// <summary>
    /// Marks a page whose BindingContext is a TPageModel.
    /// </summary>
    public interface IBasePage<TPageModel> where TPageModel : class, IBasePageModel
    {
    }

    public abstract class BasePageModel : INotifyPropertyChanged, IBasePageModel
    {
        readonly Dictionary<string, object> _fields = new Dictionary<string, object>();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs when the page of this model fires Appearing.
        /// </summary>
        public virtual void OnAppearing()
        {
        }

        /// <summary>
        /// Runs when the page of this model fires Disappearing.
        /// </summary>
        public virtual void OnDisappearing()
        {
        }

        /// <summary>
        /// The value last set for the property, or default(T) when none was set.
        /// </summary>
        protected T GetField<T>([CallerMemberName] string propertyName = null)
        {
            return _fields.TryGetValue(propertyName, out var value) ? (T)value : default(T);
        }

        /// <summary>
        /// Stores the value and raises PropertyChanged when it differs from the stored one.
        /// </summary>
        protected bool SetField<T>(T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(GetField<T>(propertyName), value))
            {
                return false;
            }

            _fields[propertyName] = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }
}
