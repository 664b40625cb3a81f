using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using BiometricQlty;

namespace Example
{
    /// <summary>
    /// Hosts the quality panel on a Windows Forms form through an ElementHost.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            List<BioQuality> list = new List<BioQuality>();
            list.Add(new BioQuality { Name = "Fingerprint", value = "87", trhold = 1 });
            // trhold 0 marks the measure as failing; the panel shows it red.
            list.Add(new BioQuality { Name = "Face", value = "12", trhold = 0 });
            list.Add(new BioQuality { Name = "Iris", value = "64", trhold = 1 });

            Form form = new Form();
            form.Text = "Biometric quality";
            ElementHost host = new ElementHost();
            host.Size = new System.Drawing.Size(300, 120);
            // OK shrinks the host that this field names to 0 by 0.
            UserControl1.elementHost = host;
            host.Child = new UserControl1(list);
            form.Controls.Add(host);
            Application.Run(form);
        }
    }
}
