/*
 * Drives the main window and its dialogs against the simulated bus, with each modal dialog
 * answered by a queued step rather than by a person. A WinForms timer scans the open forms every
 * 20 ms and hands the next queued step to each modal form that is visible and not yet answered.
 * The step is posted with BeginInvoke, so it runs after the tick, and a dialog it opens is picked
 * up on a later tick. Answers must be queued before the button that opens the dialogs is pressed,
 * because the timer skips every dialog while the queue is empty. Bus's own dismiss timer is held
 * from construction until Dispose, so it does not close these dialogs first.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.GUI;
using Com.DrasaRen.GiantOneSet.Properties;
using Xunit;

namespace GiantOneSet.Tests
{
    /// <summary>The main window's dialogs, answered as a user answers them.</summary>
    public class FormMainTests : IDisposable
    {
        /// <summary>Texts of the message boxes the steps closed.</summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Ticks on the UI thread, including inside a modal dialog's own message loop, so it can
        /// still reach a dialog that blocks the click that opened it.
        /// </summary>
        private readonly Timer timer = new Timer();
        /// <summary>
        /// Answers in the order their dialogs are expected; a dialog that appears when this is
        /// empty is left open.
        /// </summary>
        private readonly Queue<Action<Form>> steps = new Queue<Action<Form>>();
        /// <summary>
        /// Each modal form that has been handed a step, so a dialog still open on later ticks gets
        /// no second step; tests also count it to see how many dialogs appeared.
        /// </summary>
        private readonly List<Form> answered = new List<Form>();
        /// <summary>
        /// Bus's timer, read by reflection; null when no test in the process has called
        /// Bus.DismissDialogs yet.
        /// </summary>
        private readonly Timer dismissTimer;

        public FormMainTests()
        {
            // Bus.DismissDialogs would close the dialogs these tests answer: hold it meanwhile.
            dismissTimer = (Timer)typeof(Bus).GetField("dismissTimer", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // Stopped rather than disposed, so Dispose can start it again.
            if (dismissTimer != null) dismissTimer.Stop();
            timer.Interval = 20;
            timer.Tick += (s, e) =>
            {
                foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                {
                    // The queue is checked per form, so once it runs out the remaining dialogs are
                    // left alone.
                    if (!form.Modal || !form.Visible || answered.Contains(form) || steps.Count == 0) continue;
                    // Recorded before the step runs, because the posted step may not have closed
                    // the dialog by the next tick.
                    answered.Add(form);
                    // Run outside the tick, so the timer answers a dialog the step opens.
                    Action<Form> step = steps.Dequeue();
                    // The step gets the dialog itself, so it can reach that dialog's private
                    // controls through Bus.Get.
                    form.BeginInvoke((MethodInvoker)(() => step(form)));
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            // Restarted so later tests that rely on Bus.DismissDialogs still have their dialogs
            // closed.
            if (dismissTimer != null) dismissTimer.Start();
        }

        /// <summary>Each step answers the next modal dialog in turn.</summary>
        private void Answer(params Action<Form>[] answers)
        {
            // Queued in order: the first answer goes to the next modal dialog that appears, the
            // second to the one after it.
            foreach (Action<Form> answer in answers) steps.Enqueue(answer);
        }

        /// <summary>Records a message box's text (Mono keeps it in its first string field) and closes it.</summary>
        private void Message(Form form)
        {
            // If the dialog declares no string field, nothing is recorded, but it is still closed.
            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (field.FieldType != typeof(string)) continue;
                messages.Add((string)field.GetValue(form));
                break;
            }
            form.Close();
        }

        /// <summary>The port's place in the port list, by default the simulated port's.</summary>
        private static int PortIndex(string port = null)
        {
            Bus.Start();
            // A null port means Bus.Port, so PortIndex() gives the simulated port's place; an
            // unlisted name gives -1.
            for (int i = 0; i < Constant.commPorts.Count; i++)
                if (((DataItem)Constant.commPorts[i]).Name == (port ?? Bus.Port)) return i;
            return -1;
        }

        private static void Check(Form form, string list, int index)
        {
            // Only checks; an item already checked stays checked.
            Bus.Get<CheckedListBox>(form, list).SetItemChecked(index, true);
        }

        private static void Type(Form form, string box, string text)
        {
            // Sets the text directly, with no key presses.
            Bus.Get<TextBox>(form, box).Text = text;
        }

        private static FormMain Start()
        {
            Bus.Start();
            FormMain form = new FormMain();
            form.Show();
            // Lets the window's load and show handlers run before the test looks at its tree and
            // tabs.
            Application.DoEvents();
            return form;
        }

        private static void Tool(FormMain form, string button)
        {
            // A click that opens a modal dialog returns only once a queued step has closed it.
            Bus.Get<ToolStripButton>(form, button).PerformClick();
            Application.DoEvents();
        }

        private static TreeNode PortNode(FormMain form)
        {
            // The tree's first root node holds the ports; a port node is matched by its text, and
            // null comes back when none matches.
            foreach (TreeNode node in Bus.Get<TreeView>(form, "treeViewDevices").Nodes[0].Nodes)
                if (node.Text == Bus.Port) return node;
            return null;
        }

        /// <summary>Searches the ports at addresses 1 to 6 (6 has no device) with the protocol at
        /// that place in the list.</summary>
        private void Search(FormMain form, int protocol, params string[] ports)
        {
            // Two answers: OK on the first dialog the search button opens, then filling in the
            // search parameters dialog that follows.
            Answer(f => Bus.Click(f, "buttonOK"), f =>
            {
                foreach (string port in ports) Check(f, "checkedListBoxPort", PortIndex(port));
                // Index 0 is unchecked before the chosen one is checked, so Search(form, 1, ...)
                // leaves only the second protocol checked, and Search(form, 0, ...) checks the
                // first one again.
                Bus.Get<CheckedListBox>(f, "checkedListBoxProtocol").SetItemChecked(0, false);
                Check(f, "checkedListBoxProtocol", protocol);
                Type(f, "textBoxModbusAddressTo", "6");
                Bus.Click(f, "buttonOK");
            });
            // The click opens the dialogs the two steps above answer.
            Tool(form, "toolStripButtonSearchDevices");
        }

        /// <summary>Double-clicks the found device and presses Start on the page its tab shows.</summary>
        private Control Open(FormMain form, TreeNode device)
        {
            TreeView tree = Bus.Get<TreeView>(form, "treeViewDevices");
            // The node is selected first, because the double-click opens whichever device is
            // selected.
            tree.SelectedNode = device;
            // OnMouseDoubleClick is protected, so it is invoked by reflection to raise the tree's
            // double-click as a user would.
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
            // The selected tab's first control is the device page.
            Control page = Bus.Get<TabControl>(form, "tabControlDevices").SelectedTab.Controls[0];
            // Start on the page connects with the handed-over settings: no settings dialog.
            Answer(f => f.Close());
            Bus.Click(page, "buttonStartComm");
            // Waits up to 5 s for the page, as an ICommController, to report it is running; the
            // device's text is the failure message.
            Assert.True(Bus.WaitFor(() => ((ICommController)page).IsRunning()), device.Text);
            // The close step is still queued, which shows Start opened no dialog; clearing it
            // keeps it from answering a later one.
            Assert.Single(steps);
            steps.Clear();
            return page;
        }

        [Fact]
        public void StartListsThePortsAndShowsEachPageOnItsTab()
        {
            using (FormMain form = Start())
            {
                Assert.NotNull(PortNode(form));
                List<string> pages = new List<string>();
                foreach (TabPage tab in Bus.Get<TabControl>(form, "tabControlDevices").TabPages)
                    pages.Add(tab.Text + ":" + tab.Controls[0].GetType().Name);
                // The tabs are listed in this order and each tab holds the page type of the same
                // name.
                Assert.Equal(new[] { "Giant521:UCGiant521", "Giant522:UCGiant522", "Giant204:UCGiant204", "Giant520:UCGiant520", "Giant622:UCGiant622" }, pages);
            }
        }

        [Fact]
        public void SearchListsEachDeviceUnderItsPortAndDoubleClickOpensItsTab()
        {
            using (FormMain form = Start())
            {
                // A port listed at start and gone since comes first: the search goes on past it.
                DataItem gone = new DataItem();
                gone.name = Bus.Port + "-gone";
                // Inserted into the shared port list at index 0, and removed in the finally even
                // when the search fails, so other tests see the list unchanged.
                Constant.commPorts.Insert(0, gone);
                try { Search(form, 0, gone.name, Bus.Port); }
                finally { Constant.commPorts.Remove(gone); }
                TreeNodeCollection devices = PortNode(form).Nodes;
                // Five devices answer at addresses 1 to 5; address 6 adds no node.
                Assert.Equal(5, devices.Count);
                TabControl tabs = Bus.Get<TabControl>(form, "tabControlDevices");
                string[] names = { "Giant520", "Giant521", "Giant522", "Giant204", "Giant622" };
                for (int i = 0; i < 5; i++)
                {
                    // Each node's Tag carries the settings the search found; the nodes come in
                    // address order, so node i has address i + 1.
                    DeviceCommParams found = (DeviceCommParams)devices[i].Tag;
                    Assert.StartsWith(names[i] + "--", devices[i].Text);
                    Assert.Equal(i + 1, found.modbusAddress);
                    Assert.Equal(Bus.Port, found.commPort);
                    Assert.Equal(9600, found.commBaudrate);
                    Control page = Open(form, devices[i]);
                    Assert.Equal(names[i], tabs.SelectedTab.Text);
                    // Stopped before the next device is opened, so each Open starts the page
                    // afresh.
                    Bus.Click(page, "buttonStopComm");
                }

                // Searched with Modbus-ASCII, only the device set to it answers, and its page talks ASCII.
                BusSimulator.Device ascii = Bus.Device(2);
                // The simulator device at address 2 is the second entry of names; it is set to
                // Modbus-ASCII, and 4321 is put where its page's LDW box is read from.
                ascii.Registers[ascii.ProtocolRegister] = 1;
                ascii.Registers[0x11] = 4321;
                try
                {
                    Search(form, 1, Bus.Port);
                    // The earlier five nodes stay; the ASCII search appends one node for the
                    // single device that answers.
                    Assert.Equal(6, devices.Count);
                    Assert.StartsWith("Giant521--", devices[5].Text);
                    Assert.Contains(":Modbus-ASCII", devices[5].Text);
                    Control page = Open(form, devices[5]);
                    Assert.True(Bus.WaitFor(() => Bus.Get<TextBox>(page, "textBoxLDW").Text == "4321"));
                    Bus.Click(page, "buttonStopComm");
                }
                finally
                {
                    // Set back so the other tests, which share this simulator device, find it on
                    // RTU again.
                    ascii.Registers[ascii.ProtocolRegister] = 0;
                }
            }
        }

        [Fact]
        public void ACancelledStopOrSearchOrExitChangesNothing()
        {
            using (FormMain form = Start())
            {
                Answer(f => Bus.Click(f, "buttonCancel"));
                Tool(form, "toolStripButtonSearchDevices");
                // Cancelling the first dialog ends the search with no further dialog.
                Assert.Single(answered);
                Answer(f => Bus.Click(f, "buttonOK"), f => Bus.Click(f, "buttonCancel"));
                Tool(form, "toolStripButtonSearchDevices");
                // OK on the first dialog and Cancel on the second bring the count from 1 to 3 and
                // add no device.
                Assert.Equal(3, answered.Count);
                Assert.Empty(PortNode(form).Nodes);
                Answer(f => Bus.Click(f, "buttonCancel"));
                Tool(form, "toolStripButtonExit");
                Assert.Equal(4, answered.Count);
                // With Exit cancelled, the window stays open.
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void ClosingTheProgressEarlyStopsTheSearch()
        {
            using (FormMain form = Start())
            {
                // Addresses 6 to 247 have no device: each probe waits 1000 ms twice.
                Answer(f => Bus.Click(f, "buttonOK"), f =>
                {
                    Check(f, "checkedListBoxPort", PortIndex());
                    Type(f, "textBoxModbusAddressFrom", "6");
                    Type(f, "textBoxModbusAddressTo", "247");
                    // The combo's index is chosen as it stands in its list; the step after this
                    // one closes the progress dialog early.
                    Bus.Get<ComboBox>(f, "comboBoxTimeout").SelectedIndex = 9;
                    Bus.Click(f, "buttonOK");
                }, f => f.Close());
                Tool(form, "toolStripButtonSearchDevices");
                System.ComponentModel.BackgroundWorker worker = Bus.Get<System.ComponentModel.BackgroundWorker>(form, "bkWorker");
                // No other search starts until the stopped one has ended with its probe.
                ToolStripButton search = Bus.Get<ToolStripButton>(form, "toolStripButtonSearchDevices");
                // Right after the click, the search button is still disabled while the worker
                // finishes its probe, then enabled within 3000 ms.
                Assert.False(search.Enabled);
                Assert.True(Bus.WaitFor(() => !worker.IsBusy, 3000));
                Assert.True(search.Enabled);
            }
        }

        [Fact]
        public void AboutShowsTheNameAndVersion()
        {
            string about = null;
            Answer(f => { about = f.Controls[0].Text; f.Close(); });
            using (FormMain form = Start()) Tool(form, "toolStripButtonAboutUs");
            // The text expected is the program name, then a line with the version label and the
            // assembly version.
            Assert.Equal("GiantOneSet\n版本 " + typeof(FormMain).Assembly.GetName().Version, about);
        }

        private static System.Configuration.ApplicationSettingsBase Settings()
        {
            // The settings class is found by name in FormMain's assembly and its static Default
            // instance read.
            return (System.Configuration.ApplicationSettingsBase)typeof(FormMain).Assembly
                .GetType("Com.DrasaRen.GiantOneSet.Properties.Settings").GetProperty("Default").GetValue(null);
        }

        private static int SavedLanguage()
        {
            // Reload rereads the saved file, so the value is what the window saved, not the cached
            // one.
            Settings().Reload();
            return (int)Settings()["LANGUAGE_IDX"];
        }

        [Fact]
        public void TheChosenLanguageIsSavedForTheNextStart()
        {
            using (FormMain form = Start())
            try
            {
                foreach (string choice in new[] { "radioButtonEnglish", "radioButtonChinese" })
                {
                    // Each choice is confirmed with OK, and the notice that follows is recorded by
                    // Message; English saves 1, Chinese saves 0.
                    Answer(f => { Bus.Get<RadioButton>(f, choice).Checked = true; Bus.Click(f, "buttonOK"); }, Message);
                    Tool(form, "toolStripButtonLanguage");
                    Assert.Equal(choice == "radioButtonEnglish" ? 1 : 0, SavedLanguage());
                }
                Assert.Equal(2, messages.Count);
                // The first notice says the language takes effect at the next start.
                Assert.Contains("下次启动时生效", messages[0]);
            }
            finally
            {
                // The test host's settings file is shared with the other test runs.
                Settings()["LANGUAGE_IDX"] = 0;
                // Saved so the reset reaches the file, not just this process.
                Settings().Save();
            }
        }

        [Fact]
        public void SearchParamsRefuseAnEmptyChoiceOrABadAddressAndKeepTheLastAddress()
        {
            // Shown without ShowDialog, so Bus.Click on it returns and each refusal appears as a
            // modal message box over it.
            FormDeviceSearchParams form = new FormDeviceSearchParams();
            form.Show();
            // One step for each of the five refusals below.
            Answer(Message, Message, Message, Message, Message);
            // Nothing checked yet: the port is refused first.
            Bus.Click(form, "buttonOK");
            Check(form, "checkedListBoxPort", PortIndex());
            // Index 3 of the baudrate list is unchecked here and checked again below, so it stays
            // the only baudrate; 9600 is expected as its value.
            Bus.Get<CheckedListBox>(form, "checkedListBoxBaudrate").SetItemChecked(3, false);
            Bus.Click(form, "buttonOK");
            Check(form, "checkedListBoxBaudrate", 3);
            // From 0 to 5 and from 1 to x each get the address error, and from 6 to 5 the
            // incorrect-value message, in that order.
            foreach (string[] range in new[] { new[] { "0", "5" }, new[] { "1", "x" }, new[] { "6", "5" } })
            {
                Type(form, "textBoxModbusAddressFrom", range[0]);
                Type(form, "textBoxModbusAddressTo", range[1]);
                Bus.Click(form, "buttonOK");
            }
            // The message boxes close through posted steps, so the test waits until all five are
            // recorded.
            Assert.True(Bus.WaitFor(() => messages.Count == 5), string.Join("/", messages));
            Assert.Equal(new[] { Resources.INFO_SELECT_COMM_PORT, Resources.INFO_SELECT_COMM_BAUDRATE, Resources.INFO_VERIFY_COMM_ADDRESS_ERROR,
                Resources.INFO_VERIFY_COMM_ADDRESS_ERROR, Resources.INFO_VALUE_INCORRECT }, messages);
            // No refused OK leaves parameters behind.
            Assert.Null(form.deviceSearchParams);

            Type(form, "textBoxModbusAddressFrom", "5");
            Bus.Click(form, "buttonOK");
            DeviceSearchParams p = form.deviceSearchParams;
            Assert.Equal(5, p.modbusAddressFrom);
            Assert.Equal(6, p.modbusAddressTo);
            // Exactly one port and one baudrate are chosen.
            Assert.Equal(Bus.Port, ((DataItem)Assert.Single(p.commPort)).Name);
            Assert.Equal(9600, ((DataItem)Assert.Single(p.commBaudrate)).Value);
            // Disposed here because it was shown without a using block.
            form.Dispose();
        }
    }
}
