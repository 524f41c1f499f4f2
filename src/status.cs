/*
 * A small borderless tool window, centred on screen and kept out of the taskbar, whose only
 * content is a centred label filling it. Show(string) puts the message on the label with " ..."
 * appended and shows the window.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GSaturnTool
{
    // the small "please wait" window shown while the program loads or saves
    public class status : Form
    {
        private Label Label1;

        public status()
        {
            Label1 = new Label();
            Label1.Dock = DockStyle.Fill;
            Label1.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(Label1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(280, 60);
            Text = "GSaturn Tool - Please Wait";
        }

        public void Show(string Message)
        {
            Label1.Text = Message + " ...";
            Show();
            // Lets the window paint before the caller continues with blocking work, which would
            // otherwise leave it blank.
            Application.DoEvents();
        }
    }
}
