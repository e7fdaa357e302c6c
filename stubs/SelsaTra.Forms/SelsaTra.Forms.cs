// Stand-in for the outside UI controls library SelsaTra.Forms (message box and wait dialog),
// with only the members this program calls.
using System;
using System.Windows.Forms;

namespace SelsaTra.Forms
{
    /// <summary>
    /// Message box.
    /// </summary>
    public static class clsMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// Wait UI: runs the work on the calling thread under a wait cursor and returns when it is done.
    /// </summary>
    public static class WaittingUI
    {
        public static void DoWork(Action<object> work, Form owner)
        {
            Cursor objOld = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                work(null);
            }
            finally
            {
                Cursor.Current = objOld;
            }
        }
    }
}
