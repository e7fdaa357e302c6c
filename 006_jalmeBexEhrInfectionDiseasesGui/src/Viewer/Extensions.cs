/*
 * Adds a typed data-binding helper that reads property names from two lambdas and binds a WinForms
 * control property to a property of a source object.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using Pub.Utility;
namespace jalmeBex.Ehr.InfectionDiseases.Gui.Viewer
{
    static class Extensions
    {
        public static void AddDataBinding<TControl, TSource, TValue>(this TControl control, TSource source, Expression<Func<TControl, TValue>> controlExpression, Expression<Func<TSource, TValue>> propertyExpression)
            where TControl : Control
        {
            if (control == null || controlExpression == null || propertyExpression == null)
                return;

            // Each body must be a plain property access. A field, a method call, or a Convert node
            // (a value-type property read as object) makes the helper return silently without
            // binding, and only the last member name of a chain is used.
            if (controlExpression.Body.NodeType != ExpressionType.MemberAccess || !((controlExpression.Body as MemberExpression).Member is PropertyInfo))
                return;

            if (propertyExpression.Body.NodeType != ExpressionType.MemberAccess || !((propertyExpression.Body as MemberExpression).Member is PropertyInfo))
                return;

            var controlPropertyName = ((controlExpression.Body as MemberExpression).Member as PropertyInfo).Name;
            var sourcePropertyName = ((propertyExpression.Body as MemberExpression).Member as PropertyInfo).Name;

            // For c => c.Text and s => s.Name this adds the binding ("Text", source, "Name") with
            // formatting on, and pushes a value back on every property change.
            control.DataBindings.Add(controlPropertyName, source, sourcePropertyName, true, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
