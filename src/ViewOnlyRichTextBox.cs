/*
 * A RichTextBox that refuses focus and cursor changes by rewriting or dropping window messages
 * before the base handler sees them.
 */
using System.Windows.Forms;
namespace DbSearch
{
    public class ViewOnlyRichTextBox : RichTextBox
    {

        private const int WM_SETFOCUS = 0x0007;

        private const int WM_KILLFOCUS = 0x0008;

        private const int WM_SETCURSOR = 0x0020;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_SETFOCUS)
            {
                // The base control then handles a focus gain as a focus loss.
                m.Msg = WM_KILLFOCUS;
            }

            if (m.Msg == WM_SETCURSOR)
            {
                return;
            }

            base.WndProc(ref m);
        }
    }
}
