/*
 * Tests that drive the LGT8F_Loader form directly: each test creates and shows the form, finds its
 * controls by name, sets values or clicks buttons, then checks the combo-box items or the text
 * left in ConsoleTB. Parallel runs are disabled because LoadHex treats any other visible open form
 * as the file dialog, so a second test's form could be mistaken for it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LST8F_FlashLoader.Tests
{
    public class LGT8F_LoaderTests
    {
        /// <summary>
        /// The hex file is expected beside the test binaries.
        /// </summary>
        static readonly string HexFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "blink.hex");

        static T Find<T>(Form form, string name) where T : Control
        {
            // Looks up only direct children of the form by their Name, so nested controls cannot
            // be found this way.
            return (T)form.Controls[name];
        }

        static string[] Items(ComboBox box)
        {
            return box.Items.Cast<string>().ToArray();
        }

        // Mono's OpenFileDialog is a form of its own: a timer started before the click on LoadBTN
        // types the path into its file-name box and clicks its Open button.
        static void LoadHex(Form form, string path)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // The timer polls every 200 ms and does nothing until a visible form other than
                // the tested one appears.
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible);
                if (dialog == null)
                    return;
                // Stopped before acting so a later tick cannot type into or click the dialog a
                // second time.
                timer.Stop();
                var controls = All(dialog).ToList();
                // The file-name box is recognised as the ComboBox whose text is still empty.
                controls.OfType<ComboBox>().First(c => c.Text == "").Text = path;
                // The ampersand is removed because it marks a keyboard mnemonic in the button
                // text.
                controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            };
            timer.Start();
            // PerformClick does not return until the modal dialog closes; the ticks still run
            // through the dialog's message loop, so the timer is disposed only afterwards.
            Find<Button>(form, "LoadBTN").PerformClick();
            timer.Dispose();
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Recursive and depth-first, yielding each parent before its children.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        [Fact]
        public void Start_FillsPortListWithFoundPorts()
        {
            using (var form = new LGT8F_Loader())
            {
                form.Show();
                // Order matters here, since the arrays are compared element by element.
                Assert.Equal(SerialPort.GetPortNames(), Items(Find<ComboBox>(form, "PortCB")));
            }
        }

        [Fact]
        public void Device_SetsDefaultBaud()
        {
            using (var form = new LGT8F_Loader())
            {
                form.Show();
                var device = Find<ComboBox>(form, "DeviceCB");
                var baud = Find<ComboBox>(form, "BaudeCB");
                device.SelectedItem = "NANO";
                Assert.Equal("57600", baud.Text);
                device.SelectedItem = "LGT8F";
                Assert.Equal("115200", baud.Text);
            }
        }

        [Fact]
        public void Scan_ReadsPortListAgain()
        {
            using (var form = new LGT8F_Loader())
            {
                form.Show();
                var portBox = Find<ComboBox>(form, "PortCB");
                // Clearing first shows that the scan refills the list rather than leaving the
                // startup items.
                portBox.Items.Clear();
                Find<Button>(form, "ScanBTN").PerformClick();
                Assert.Equal(SerialPort.GetPortNames(), Items(portBox));
            }
        }

        [Fact]
        public void Write_WithInvalidFields_AsksToFillThem()
        {
            using (var form = new LGT8F_Loader())
            {
                form.Show();
                var console = Find<TextBox>(form, "ConsoleTB");
                var write = Find<Button>(form, "WriteBTN");
                var baud = Find<ComboBox>(form, "BaudeCB");
                var port = Find<ComboBox>(form, "PortCB");
                // Requires at least one serial port on the machine; SelectedIndex 0 throws on an
                // empty list.
                port.SelectedIndex = 0;

                // No hex file is loaded yet, so this click must fail.
                write.PerformClick();
                Assert.Equal("Заполните все поля настроек!", console.Text);

                LoadHex(form, HexFile);
                baud.Text = "fast";
                write.PerformClick();
                Assert.Equal("Заполните все поля настроек!", console.Text);

                baud.Text = "57600";
                // The port text is not one of the listed ports.
                port.Text = "typed-by-hand";
                write.PerformClick();
                Assert.Equal("Заполните все поля настроек!", console.Text);
            }
        }

        [Fact]
        public void LoadHex_ThenWrite_StartsAvrdudeWithThatFile()
        {
            using (var form = new LGT8F_Loader())
            {
                form.Show();
                LoadHex(form, HexFile);
                Find<ComboBox>(form, "DeviceCB").SelectedItem = "NANO";
                var port = Find<ComboBox>(form, "PortCB");
                port.SelectedIndex = 0;

                Find<Button>(form, "WriteBTN").PerformClick();
                string command = Find<TextBox>(form, "ConsoleTB").Text;
                // Choosing NANO must give part m328p and baud 57600 in the printed command.
                Assert.Contains("-p m328p", command);
                Assert.Contains("-b 57600", command);
                Assert.Contains(port.Text, command);
                Assert.Contains("flash:w:\"" + HexFile + ":i\"", command);
            }
        }
    }
}
