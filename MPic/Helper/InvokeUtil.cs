/*
 * Queues a delegate on a control's UI thread without waiting, and does nothing if the control's
 * handle isn't created yet.
 */
using System;
using System.Windows.Forms;

namespace MPic.Helper
{
    public class InvokeUtil
    {
        public static void Invoke(Control ctrl, Delegate de)
        {
            if (!ctrl.IsHandleCreated) return;

            ctrl.BeginInvoke(de);
        }
    }
}
