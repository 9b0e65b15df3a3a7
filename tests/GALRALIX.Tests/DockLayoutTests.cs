/*
 * Drives the main window's dock layout through its real menu items and pane close buttons. Private
 * fields and the docking library's internal child lists are reached by reflection. Each window
 * test runs inside InMainWindow and checks the docker's form table by pane id. Saved layouts are
 * compared as whole file text.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Crom.Controls.Docking;
using GALRALIX.Presentation;
using Xunit;
using static GALRALIX.Tests.TestSupport;

namespace GALRALIX.Tests
{
    /// <summary>
    /// The main window's dock layout: File Save/Load and the View menu, through MainForm's
    /// own menu items and the panes' close buttons; and the docking part's child lists beneath it.
    /// </summary>
    [Collection(ServerCollection.Name)]
    public class DockLayoutTests
    {
        /// <summary>
        /// Pane ids as the docker's GetFormInfo knows them; once a pane is closed, GetFormInfo
        /// returns null for its id.
        /// </summary>
        private static readonly Guid DispatchPane = new Guid("096b52a7-5f4b-44ee-ab77-9830ec717002");
        private static readonly Guid PropertyPane = new Guid("1a957c12-df87-4a63-b8a4-ed485a203004");

        public DockLayoutTests(ServerFixture server)
        {
        }

        [Fact]
        public void LoadBringsBackTheSavedLayout()
        {
            InMainWindow(main =>
            {
                // told is set only by this message box handler, which is registered before the
                // first Load click; the test expects a message box from that Load, before any save
                // has been made.
                bool told = false;
                Dialogs.WhenShown<Form>(f => f.GetType().Name == "MessageBoxForm", f => { told = true; f.Close(); });
                Menu(main, "_menuFileLoad").PerformClick();
                Assert.True(told);

                // Saving first writes a file at the serializer's SavePath, and its text is kept so
                // the later resave can be compared with it.
                Menu(main, "_menuFileSave").PerformClick();
                string path = Field<DockStateSerializer>(main, "_serializer").SavePath;
                string saved = File.ReadAllText(path);
                ClosePane(main, DispatchPane);
                Assert.Null(Docker(main).GetFormInfo(DispatchPane));

                // Load must bring the closed pane back both in the docker and on screen, and
                // saving again must give identical text, so a save followed by a load and a save
                // is a round trip.
                Menu(main, "_menuFileLoad").PerformClick();
                Assert.NotNull(Docker(main).GetFormInfo(DispatchPane));
                Assert.True(MainForm.dispatchForm.Visible);
                Menu(main, "_menuFileSave").PerformClick();
                Assert.Equal(saved, File.ReadAllText(path));
            });
        }

        [Fact]
        public void ViewMenuReopensAClosedPane()
        {
            InMainWindow(main =>
            {
                // The closed instance is kept so the test can check that the View menu builds a
                // new PropertyForm rather than showing the old one again.
                PropertyForm closed = MainForm.propertyForm;
                ClosePane(main, PropertyPane);
                Assert.Null(Docker(main).GetFormInfo(PropertyPane));

                Menu(main, "propertyViewToolStripMenuItem").PerformClick();
                Assert.NotNull(Docker(main).GetFormInfo(PropertyPane));
                Assert.NotSame(closed, MainForm.propertyForm);
                Assert.True(MainForm.propertyForm.Visible);
            });
        }

        [Fact]
        public void PanesAlreadyInPlaceAreLaidOutAgain()
        {
            InMainWindow(main =>
            {
                // The default layout: an area with Dispatch over Map, and the Property pane at its right.
                Control.ControlCollection docker = Docker(main).Controls;
                Control area = (Control)Layout(docker, "GetDockedItem");
                // Docking the item that is already docked must leave that same item docked.
                Layout(docker, "DockItem", area);
                Assert.Same(area, Layout(docker, "GetDockedItem"));

                Control.ControlCollection panes = area.Controls;
                Control left = (Control)Layout(panes, "GetLeftPanel");
                Control right = (Control)Layout(panes, "GetRightPanel");
                // Laying out panes already in place must keep right as the right panel, stacking
                // must make it the bottom one, and the child count must stay at three.
                Layout(panes, "LayoutSideBySide", left, right);
                Assert.Same(right, Layout(panes, "GetRightPanel"));
                Layout(panes, "LayoutStacked", left, right);
                Assert.Same(right, Layout(panes, "GetBottomPanel"));
                Assert.Equal(3, panes.Count);
            });
        }

        [Fact]
        public void RangeChangesTellTheNewFirstControlOnce()
        {
            Type type = typeof(DockContainer).Assembly.GetType("ObservableControls.NotifyingControlCollection");
            using (Control owner = new Control())
            {
                // The collection is built by reflection with its owner control as the only
                // constructor argument.
                Control.ControlCollection list = (Control.ControlCollection)Activator.CreateInstance(type, owner);
                int told = 0;
                EventHandler<EventArgs> count = (sender, e) => told++;
                MethodInfo subscribe = type.GetMethod("AddChangedHandler");
                // Delegate.CreateDelegate rebinds the lambda to the handler type that
                // AddChangedHandler declares, because MethodInfo.Invoke does not convert one
                // delegate type to another.
                subscribe.Invoke(list, new object[] { Delegate.CreateDelegate(subscribe.GetParameters()[0].ParameterType, count.Target, count.Method) });

                // Each range change must notify exactly once: AddRange of two controls brings the
                // count to 1, RemoveByKey to 2 and Clear to 3.
                list.AddRange(new[] { new Control { Name = "a" }, new Control { Name = "b" } });
                Assert.Equal(1, told);
                list.RemoveByKey("a");
                Assert.Equal(2, told);
                list.Clear();
                Assert.Equal(3, told);
            }
        }

        private static DockContainer Docker(MainForm main)
        {
            return Field<DockContainer>(main, "_docker");
        }

        /// <summary>Calls a public method of a docking area's child list (LockedControlCollection).</summary>
        private static object Layout(Control.ControlCollection layout, string method, params object[] args)
        {
            // GetMethod by name alone throws AmbiguousMatchException if the method is overloaded,
            // and returns null when no public method has that name.
            return layout.GetType().GetMethod(method).Invoke(layout, args);
        }

        /// <summary>Clicks the close button on the pane's caption.</summary>
        private static void ClosePane(MainForm main, Guid id)
        {
            DockableFormInfo info = Docker(main).GetFormInfo(id);
            // The caption is expected to be the pane's only Label and to hold a single Button;
            // Single throws if either count differs.
            Control pane = (Control)typeof(DockableFormInfo).GetProperty("Pane", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(info);
            pane.Controls.OfType<Label>().Single().Controls.OfType<Button>().Single().PerformClick();
        }
    }
}
