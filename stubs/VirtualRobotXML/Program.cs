// Stand-in for VirtualRobotXML.exe, the outside virtual-robot program that DHParamForm's
// "Virtual Robot" button starts. The project does not hold that program; this window only says
// that it was started.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VirtualRobotXML
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form form = new Form();
            form.Text = "VirtualRobotXML (stand-in)";
            form.ClientSize = new Size(360, 80);
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(400, 300);
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = "Stand-in for VirtualRobotXML, the outside virtual robot program.";
            form.Controls.Add(label);
            Application.Run(form);
        }
    }
}
