/*
 * Adds an extension that turns off ControlStyles.Selectable on any Control by calling the
 * non-public Control.SetStyle through a delegate built once by reflection.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace ObreZa
{
    public static class Utils
    {
        public static void DisableSelect(this Control target) => SetStyle(target, ControlStyles.Selectable, false);

        /// <summary>
        /// Built as an open instance delegate, so its first argument is the control the call acts
        /// on.
        /// </summary>
        private static readonly Action<Control, ControlStyles, bool> SetStyle
            = (Action<Control, ControlStyles, bool>)Delegate.CreateDelegate(typeof(Action<Control, ControlStyles, bool>), typeof(Control)
                .GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic, null,
                new Type[] { typeof(ControlStyles), typeof(bool) }, null));
    }
}
