/*
 * Static helpers take an element and a handler as plain objects, cast them to WPF element and
 * handler types, and subscribe the handler; a wrong type throws InvalidCastException at the cast.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace gj_from.Form
{
    public partial class FrmMain
    {
        internal static void AttachMouseLeftButtonDown(object e, object o)
        {
            ((UIElement)e).MouseLeftButtonDown += (MouseButtonEventHandler)o;
        }

        /// <summary>
        /// The two-argument AddHandler skips events already marked handled, and the handler must
        /// match the routed event's delegate type or AddHandler throws.
        /// </summary>
        internal static void AttachRoutedHandler(object e, object o, object handler)
        {
            ((UIElement)e).AddHandler((RoutedEvent)o, (Delegate)handler);
        }

        internal static void AttachLoaded(object e, object o)
        {
            ((FrameworkElement)e).Loaded += (RoutedEventHandler)o;
        }

        internal static void AttachClick(object e, object o)
        {
            ((ButtonBase)e).Click += (RoutedEventHandler)o;
        }

        public delegate void MainFormHistoryHandler();
    }
}
