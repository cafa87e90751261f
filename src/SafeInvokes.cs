/*
 * Runs an action on a control's UI thread: queued without waiting from other threads, run at once
 * otherwise.
 */
using System;
using System.Windows.Forms;

namespace MT4Trainer
{
    public static class SafeInvokes
    {
        public static void SafeInvoke(this Control ctrl, Action cmd)
        {
            if(ctrl.InvokeRequired) 
                ctrl.BeginInvoke(cmd);
            else 
                cmd();
        }
    }
}
