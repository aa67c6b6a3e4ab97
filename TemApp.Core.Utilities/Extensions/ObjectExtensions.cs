using System;
using TemApp.Core.Utilities.Dispose;

namespace TemApp.Core.Utilities.Extensions
{
    /// <summary>Small helpers on any object: casts, null guards and event associations.</summary>
    public static class ObjectExtensions
    {
        /// <summary>The object as T (an interface of a COM object, say), or null when it is not one.</summary>
        public static T As<T>(this object source) where T : class
        {
            return source as T;
        }

        /// <summary>Returns the value, or throws <see cref="ArgumentNullException"/> naming it when it is null.</summary>
        public static T ThrowWhenNull<T>(this T value, string name) where T : class
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
            return value;
        }

        /// <summary>
        /// Runs <paramref name="associate"/> on the source now (e.g. subscribes to its events) and
        /// returns a disposable that runs <paramref name="dissociate"/> when disposed.
        /// </summary>
        public static IDisposable Associate<T>(this T source, Action<T> associate, Action<T> dissociate)
        {
            return new DisposableAction(() => associate(source), () => dissociate(source));
        }

        /// <summary>
        /// Runs <paramref name="associate"/> on the source now and puts its <paramref name="dissociate"/>
        /// on the dispose stack, so it runs when the stack unwinds.
        /// </summary>
        public static void Associate<T>(this T source, Interfaces.IDisposeStack disposeStack, Action<T> associate, Action<T> dissociate)
        {
            disposeStack.Push(source.Associate(associate, dissociate));
        }

        /// <summary>Whether the enum value's field carries an attribute of type TAttribute.</summary>
        public static bool HasAttribute<TAttribute>(this Enum value) where TAttribute : Attribute
        {
            var field = value.GetType().GetField(value.ToString());
            return field != null && Attribute.IsDefined(field, typeof(TAttribute));
        }
    }
}
