/*
 * Exercises three dialogs through their controls. OrderFilter's status and date filtering is
 * checked on orders created for the test, the About box's labels are compared with the attributes
 * of the assembly that defines it, and NotesDlg's reason text must reach an order cancelled from
 * the dispatch pane's menu. Modal dialogs are answered by handlers registered with
 * Dialogs.WhenShown before the click that opens them, because that click does not return until the
 * dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALRALIX.Database;
using GALRALIX.Presentation;
using Xunit;
using static GALRALIX.Tests.TestSupport;

namespace GALRALIX.Tests
{
    /// <summary>OrderFilter, NotesDlg and the About box, through their own buttons against the server stand-in.</summary>
    [Collection(ServerCollection.Name)]
    public class DialogTests
    {
        private readonly ServerFixture _server;

        public DialogTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void OrderFilterReturnsOnlyTheTickedStatusesCreatedInTheRange()
        {
            // Orders are dated far in the past, so no order made by other tests falls inside the
            // filter range.
            var june = new DateTime(1997, 6, 10, 9, 30, 0);
            int assigned = NewOrder(june, DataTypes.ORDER_STATUS.ASSIGNED);
            // Twenty days later lands on the range's last day at 9:30, so this order is kept only
            // if the end date covers that whole day.
            int complete = NewOrder(june.AddDays(20), DataTypes.ORDER_STATUS.COMPLETE);
            // One order is cancelled inside the range and one is assigned a month later: each must
            // be dropped, the first by status and the second by date.
            NewOrder(june, DataTypes.ORDER_STATUS.CANCEL);
            NewOrder(june.AddMonths(1), DataTypes.ORDER_STATUS.ASSIGNED);

            using (OrderFilter filter = new OrderFilter())
            {
                filter.Show();
                bool messageShown = false;
                // With nothing ticked, OK is expected to show a message box and leave _orderDS
                // null.
                Dialogs.WhenShown<Form>(f => f.GetType().Name == "MessageBoxForm", f => { messageShown = true; f.Close(); });
                Dialogs.Find<Button>(filter, "okbtn").PerformClick();
                Assert.True(messageShown);
                Assert.Null(filter._orderDS);

                Dialogs.Find<CheckBox>(filter, "assignedChk").Checked = true;
                Dialogs.Find<CheckBox>(filter, "completeChk").Checked = true;
                Dialogs.Find<CheckBox>(filter, "dateChk").Checked = true;
                Dialogs.Find<DateTimePicker>(filter, "fromDate").Value = new DateTime(1997, 6, 1);
                Dialogs.Find<DateTimePicker>(filter, "toDate").Value = new DateTime(1997, 6, 30);
                // Ticks two statuses and limits creation dates to the range; of the four orders,
                // only the assigned and the complete ones qualify.
                Dialogs.Find<Button>(filter, "okbtn").PerformClick();

                Assert.Equal(DialogResult.OK, filter.DialogResult);
                int[] orders = filter._orderDS.Tables[0].Rows.Cast<DataRow>().Select(r => (int)r["orderid"]).ToArray();
                Assert.Equal(new[] { assigned, complete }, orders.OrderBy(id => id));
                // The second table must hold rows for the same two orders; sorting makes the
                // comparison independent of row order.
                Assert.Equal(new[] { assigned, complete }, filter._orderDS.Tables[1].Rows.Cast<DataRow>().Select(r => (int)r["orderid"]).OrderBy(id => id));
            }
        }

        [Fact]
        public void AboutBoxShowsTheProductVersionCopyrightAndDescriptionOfTheAssembly()
        {
            Assembly assembly = typeof(AboutBox1).Assembly;
            using (AboutBox1 about = new AboutBox1())
            {
                about.Show();
                Assert.Equal(assembly.GetCustomAttribute<AssemblyProductAttribute>().Product, Dialogs.Find<Label>(about, "labelProductName").Text);
                // The label shows "Version " followed by the assembly's full version number.
                Assert.Equal("Version " + assembly.GetName().Version, Dialogs.Find<Label>(about, "labelVersion").Text);
                Assert.Equal(assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright, Dialogs.Find<Label>(about, "labelCopyright").Text);
                Assert.Equal(assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description, Dialogs.Find<TextBox>(about, "textBoxDescription").Text);
            }
        }

        [Fact]
        public void ReasonFromNotesDlgReachesTheCancelledOrder()
        {
            string orderno = Unique("N");
            int orderid = AccessBD.InsertOrder(orderno, 1, DateTime.Now, new List<string> { "Shipper" });

            using (DispatchForm dispatch = new DispatchForm())
            {
                dispatch.Show();
                DataGridView grid = Field<DataGridView>(dispatch, "dispGridView");
                // The new order's ON cell is made current before Cancel is clicked.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ON"].Value == orderno).Cells["ON"];

                // Registered before the click because NotesDlg opens modally; the handler types
                // the reason and presses OK.
                Dialogs.WhenShown<NotesDlg>(f => true, f =>
                {
                    Dialogs.Find<TextBox>(f, "reasonText").Text = "Customer called it off";
                    Dialogs.Find<Button>(f, "okbtn").PerformClick();
                });
                Field<ToolStripMenuItem>(dispatch, "toolCancel").PerformClick();
            }

            DataRow order = AccessBD.SelectOrdersDataByOrdrID(orderid.ToString(), out bool hasStops).Tables[0].Rows[0];
            Assert.Equal(DataTypes.ORDER_STATUS.CANCEL, order["orderstatus"]);
            // The reason is read through the column name held in
            // DataTypes.ORDER_TABLE.CANCL_REASON.
            Assert.Equal("Customer called it off", order[DataTypes.ORDER_TABLE.CANCL_REASON]);
        }
    }
}
