/*
 * Collects a hex file, device, baud rate and serial port through the form, then flashes the file
 * by running avrdude through cmd.exe. The ports array is filled at startup and by the scan button;
 * it both fills PortCB and is what the write handler checks the chosen port against. Choosing a
 * device presets the baud rate.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace LST8F_FlashLoader
{
    public partial class LGT8F_Loader : Form
    {
        OpenFileDialog openFile = new OpenFileDialog();
        SerialPort port = new SerialPort();
        string filePath;
        string[] ports;
        /// <summary>
        /// The $device, $baude, $path and $port tokens are replaced on write, and /C makes cmd.exe
        /// exit after running the command. With port COM3, the escaped text becomes -P\\.\COM3.
        /// </summary>
        string dudeCmd = "/C avrdude -u -c stk500v1 -p $device -P\\\\.\\$port -b $baude -B 1.5 -U flash:w:\"$path:i\"";

        public LGT8F_Loader()
        {
            InitializeComponent();

            openFile.Filter = "hex files (*.hex)|*.hex|HEX files (*.HEX)|*.HEX|All files (*.*)|*.*";

            ports = SerialPort.GetPortNames();

            for (int i = 0; i < ports.Length; i++)
                PortCB.Items.Add(ports[i]);
        }

        private void LoadBTN_Click(object sender, EventArgs e)
        {
           
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                filePath = openFile.FileName;
            }
            
        }

        private void WriteBTN_Click(object sender, EventArgs e)
        {

            // A port is accepted only if it is in ports from the last scan, so a port attached
            // later needs the scan button first. The baud text must parse as an integer.
            if (DeviceCB.Text != "" && BaudeCB.Text != "" && PortCB.Text != "" && !string.IsNullOrEmpty(filePath)
                && int.TryParse(BaudeCB.Text, out _) && Array.IndexOf(ports, PortCB.Text) >= 0)
            {
                string device;
                // Every device choice, including unknown text, maps to the m328p part.
                switch (DeviceCB.Text)
                {
                    case "LGT8F_SWD":
                        device = "m328p";
                        break;
                    case "LGT8F":
                        device = "m328p";
                        break;
                    case "NANO":
                        device = "m328p";
                        break;
                    case "UNO":
                        device = "m328p";
                        break;
                    default:
                        device = "m328p";
                        break;
                }

                string arguments = dudeCmd.Replace("$device", device);
                arguments = arguments.Replace("$baude", BaudeCB.Text);
                arguments = arguments.Replace("$path", filePath);
                arguments = arguments.Replace("$port", PortCB.Text);

                System.Diagnostics.Process.Start("cmd.exe", arguments);
                // The command line is shown after launch; the process is not awaited, so its
                // outcome never appears here.
                ConsoleTB.Text = arguments;
            }
            else
            {
                ConsoleTB.Text = "Заполните все поля настроек!";
            }
           
        }

        private void ScanBTN_Click(object sender, EventArgs e)
        {
            ports = SerialPort.GetPortNames();
            PortCB.Items.Clear();
            for (int i = 0; i < ports.Length; i++)
                PortCB.Items.Add(ports[i]);
        }

        private void DeviceCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text outside these four names leaves the baud unchanged, and the user can still edit
            // the baud afterwards.
            switch (DeviceCB.Text)
            {
                case "LGT8F_SWD":
                    BaudeCB.Text = "19200";
                    break;
                case "LGT8F":
                    BaudeCB.Text = "115200";
                    break;
                case "NANO":
                    BaudeCB.Text = "57600";
                    break;
                case "UNO":
                    BaudeCB.Text = "115200";
                    break;
          
            }
        }
    }
}
