/*
 * Takes a property-access lambda such as () => Title, reads the property's name from the
 * expression tree, and raises the Xamarin.Forms property-changed notification under that name.
 */
namespace Core.Ui.ViewModels.Base
{
    using System;
    using System.Linq.Expressions;
    using System.Reflection;

    using Xamarin.Forms;

    public abstract class ExtendedBindableObject : BindableObject
    {
        public void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            var name = GetMemberInfo(property).Name;
            this.OnPropertyChanged(name);
        }

        private MemberInfo GetMemberInfo(Expression expression)
        {
            MemberExpression operand;
            LambdaExpression lambdaExpression = (LambdaExpression)expression;
            // A body that wraps the member access in a conversion arrives as a UnaryExpression and
            // is unwrapped; any other body shape fails the cast and throws InvalidCastException.
            if (lambdaExpression.Body is UnaryExpression)
            {
                UnaryExpression body = (UnaryExpression)lambdaExpression.Body;
                operand = (MemberExpression)body.Operand;
            }
            else
            {
                operand = (MemberExpression)lambdaExpression.Body;
            }

            return operand.Member;
        }
    }
}
