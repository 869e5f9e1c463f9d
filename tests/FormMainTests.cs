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
        private readonly Timer timer = new Timer();
        private readonly Queue<Action<Form>> steps = new Queue<Action<Form>>();
        private readonly List<Form> answered = new List<Form>();
        private readonly Timer dismissTimer;

        public FormMainTests()
        {
            // Bus.DismissDialogs would close the dialogs these tests answer: hold it meanwhile.
            dismissTimer = (Timer)typeof(Bus).GetField("dismissTimer", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            if (dismissTimer != null) dismissTimer.Stop();
            timer.Interval = 20;
            timer.Tick += (s, e) =>
            {
                foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                {
                    if (!form.Modal || !form.Visible || answered.Contains(form) || steps.Count == 0) continue;
                    answered.Add(form);
                    steps.Dequeue()(form);
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            if (dismissTimer != null) dismissTimer.Start();
        }

        /// <summary>Each step answers the next modal dialog in turn.</summary>
        private void Answer(params Action<Form>[] answers)
        {
            foreach (Action<Form> answer in answers) steps.Enqueue(answer);
        }

        /// <summary>Records a message box's text (Mono keeps it in its first string field) and closes it.</summary>
        private void Message(Form form)
        {
            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (field.FieldType != typeof(string)) continue;
                messages.Add((string)field.GetValue(form));
                break;
            }
            form.Close();
        }

        /// <summary>The simulated port's place in the port list.</summary>
        private static int PortIndex()
        {
            Bus.Start();
            foreach (DataItem item in Constant.commPorts)
                if (item.Name == Bus.Port) return item.Value;
            return -1;
        }

        private static void Check(Form form, string list, int index)
        {
            Bus.Get<CheckedListBox>(form, list).SetItemChecked(index, true);
        }

        private static void Type(Form form, string box, string text)
        {
            Bus.Get<TextBox>(form, box).Text = text;
        }

        [Fact]
        public void SearchParamsRefuseAnEmptyChoiceOrABadAddressAndKeepTheLastAddress()
        {
            FormDeviceSearchParams form = new FormDeviceSearchParams();
            form.Show();
            Answer(Message, Message, Message, Message, Message);
            Bus.Click(form, "buttonOK");
            Check(form, "checkedListBoxPort", PortIndex());
            Bus.Get<CheckedListBox>(form, "checkedListBoxBaudrate").SetItemChecked(3, false);
            Bus.Click(form, "buttonOK");
            Check(form, "checkedListBoxBaudrate", 3);
            foreach (string[] range in new[] { new[] { "0", "5" }, new[] { "1", "x" }, new[] { "6", "5" } })
            {
                Type(form, "textBoxModbusAddressFrom", range[0]);
                Type(form, "textBoxModbusAddressTo", range[1]);
                Bus.Click(form, "buttonOK");
            }
            Assert.True(Bus.WaitFor(() => messages.Count == 5), string.Join("/", messages));
            Assert.Equal(new[] { Resources.INFO_SELECT_COMM_PORT, Resources.INFO_SELECT_COMM_BAUDRATE, Resources.INFO_VERIFY_COMM_ADDRESS_ERROR,
                Resources.INFO_VERIFY_COMM_ADDRESS_ERROR, Resources.INFO_VALUE_INCORRECT }, messages);
            Assert.Null(form.deviceSearchParams);

            Type(form, "textBoxModbusAddressFrom", "5");
            Bus.Click(form, "buttonOK");
            DeviceSearchParams p = form.deviceSearchParams;
            Assert.Equal(5, p.modbusAddressFrom);
            Assert.Equal(6, p.modbusAddressTo);
            Assert.Equal(Bus.Port, ((DataItem)Assert.Single(p.commPort)).Name);
            Assert.Equal(9600, ((DataItem)Assert.Single(p.commBaudrate)).Value);
            form.Dispose();
        }
    }
}
