/*
 * Drives the dispatch pane through its private handlers, called by name, against orders the tests
 * insert through AccessBD. The cases are listing an order and opening its stops, the En Route
 * action from the context menu, moving ended orders out of the active view, and locating an order
 * with no position. Open makes sure the map pane exists before the dispatch pane is built. Row
 * finds an order's grid row by its number, so tests can select it or check that it is absent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GALRALIX.Database;
using GALRALIX.Presentation;
using Xunit;
using static GALRALIX.Tests.TestSupport;

namespace GALRALIX.Tests
{
    /// <summary>
    /// The dispatch pane against the server stand-in, through the pane's own handlers.
    /// </summary>
    [Collection(ServerCollection.Name)]
    public class DispatchFormTests
    {
        public DispatchFormTests(ServerFixture server)
        {
        }

        [Fact]
        public void ActiveViewListsAnOrderAndItsStopsOpenUnderIt()
        {
            string orderno = Unique("D");
            // The first of the three names is expected in the grid's Shipper column.
            int orderid = AccessBD.InsertOrder(orderno, 1, DateTime.Now, new List<string> { "Shipper", "Consignee", "Bill To" });
            // The last value of each list is the site, which the stop grid is expected to show.
            AccessBD.InsertStops(orderid, new List<string> { "1", "Pick Up", "000", "Acme" });
            AccessBD.InsertStops(orderid, new List<string> { "2", "Drop Off", "000", "Beta" });

            using (DispatchForm form = Open())
            {
                int row = Row(form, orderno);
                Assert.Equal("Shipper", Field<DataGridView>(form, "dispGridView").Rows[row].Cells["Shipper"].Value);

                // Clicking the first cell of the order row is expected to show the stop grid,
                // filled with that order's stops in stop order.
                Call(form, "dispGridView_CellClick", null, new DataGridViewCellEventArgs(0, row));
                DataGridView stops = Field<DataGridView>(form, "stopsGridView");
                Assert.True(stops.Visible);
                Assert.Equal(new object[] { "Acme", "Beta" }, stops.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Site_cmb"].Value));
            }
        }

        [Fact]
        public void EnRouteFromTheMenuShowsTheAssignedOrderEnRoute()
        {
            string orderno = Unique("E");
            int orderid = AccessBD.InsertOrder(orderno, 1, DateTime.Now, new List<string> { "Shipper", "Consignee", "Bill To" });
            // The status is set to 002 before the pane opens, so the pane loads the order in that
            // state.
            AccessBD.UpdateOrdrStatus(orderid, "002");

            using (DispatchForm form = Open())
            {
                DataGridView grid = Field<DataGridView>(form, "dispGridView");
                grid.CurrentCell = grid.Rows[Row(form, orderno)].Cells["ON"];
                // Opening the context menu decides which items are enabled for the current order:
                // at this status En Route is on and Assign is off.
                Call(form, "contextMenuOrders_Opening", null, new System.ComponentModel.CancelEventArgs());
                Assert.True(Field<ToolStripMenuItem>(form, "toolEnRoute").Enabled);
                Assert.False(Field<ToolStripMenuItem>(form, "toolAssign").Enabled);

                Call(form, "toolEnRoute_Click", null, EventArgs.Empty);

                int row = Row(form, orderno);
                // The row is looked up again after the action. The test expects that grid index to
                // match the row in mDS's first table, now at status 003.
                Assert.Equal("003", form.mDS.Tables[0].Rows[row]["orderstatus"]);
                Assert.NotNull(grid.Rows[row].Cells["statusImg"].Value);
            }
        }

        [Fact]
        public void CheckOrderExpirationMovesOrdersEndedBeforeTodayToTheInactiveView()
        {
            // Three orders: two ended the day before, and one completed today, which must stay in
            // the active view.
            string completed = Unique("C"), cancelled = Unique("X"), today = Unique("T");
            int completedId = AccessBD.InsertOrder(completed, 1, DateTime.Now, new List<string> { "Shipper" });
            int cancelledId = AccessBD.InsertOrder(cancelled, 1, DateTime.Now, new List<string> { "Shipper" });
            int todayId = AccessBD.InsertOrder(today, 1, DateTime.Now, new List<string> { "Shipper" });
            AccessBD.CompleteAnOrder(completedId, DateTime.Now.AddDays(-1), "005");
            AccessBD.CancelAnOrder(cancelledId, DateTime.Now.AddDays(-1), "late", "007");
            AccessBD.CompleteAnOrder(todayId, DateTime.Now, "005");

            using (DispatchForm form = Open())
            {
                // RefresDispatchScreen reloads the grid so the expiration's changes show; Row
                // returns -1 for orders no longer listed.
                form.CheckOrderExpiration();
                form.RefresDispatchScreen();
                Assert.Equal(-1, Row(form, completed));
                Assert.Equal(-1, Row(form, cancelled));
                Assert.NotEqual(-1, Row(form, today));

                // Index 1 of view_cmb is the view the ended orders are expected to move to.
                Field<ComboBox>(form, "view_cmb").SelectedIndex = 1;
                Assert.NotEqual(-1, Row(form, completed));
                Assert.NotEqual(-1, Row(form, cancelled));
            }
        }

        [Fact]
        public void LocatingAnOrderWithNoPositionWarnsAndPutsNoMarker()
        {
            string orderno = Unique("L");
            // Created without stops, so the order has nothing the map can place.
            AccessBD.InsertOrder(orderno, 1, DateTime.Now, new List<string> { "Shipper" });

            // Run with the main window up, because the checks use the static MainForm.dispatchForm
            // and MainForm.mapForm.
            InMainWindow(main =>
            {
                DispatchForm form = MainForm.dispatchForm;
                DataGridView grid = Field<DataGridView>(form, "dispGridView");
                grid.CurrentCell = grid.Rows[Row(form, orderno)].Cells["ON"];
                string message = Dialogs.MessageShownBy(() => Call(form, "toolLocateOrder_Click", null, EventArgs.Empty));

                Assert.Equal("This location cannot be shown on the map.", message);
                // No marker in any of the map's overlays may carry the order number as its
                // tooltip.
                Assert.DoesNotContain(Field<GMap.NET.WindowsForms.GMapControl>(MainForm.mapForm, "MainMap").Overlays.SelectMany(o => o.Markers),
                    m => m.ToolTipText == orderno);
            });
        }

        private static DispatchForm Open()
        {
            // The program always has its map pane; the list reads missing addresses through it.
            MainForm.mapForm = MainForm.mapForm ?? new GALRALIX.MAP.MapForm();
            DispatchForm form = new DispatchForm();
            form.Show();
            return form;
        }

        /// <summary>The grid row of the order with this number, or -1.</summary>
        private static int Row(DispatchForm form, string orderno)
        {
            // The ON column holds the order number; FirstOrDefault gives null when the order is
            // not listed, and that is returned as -1.
            DataGridViewRow row = Field<DataGridView>(form, "dispGridView").Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (string)r.Cells["ON"].Value == orderno);
            return row == null ? -1 : row.Index;
        }
    }
}
