using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Crom.Controls.Docking
{
    /// <summary>
    /// Saves a DockContainer's layout to a text file and rebuilds it from there: one line per
    /// pane, in docking order, holding its Guid, dock, mode, width and height.
    /// </summary>
    public class DockStateSerializer
    {
        /// <summary>
        /// Makes the form for a pane identifier read from the file.
        /// </summary>
        public delegate Form FormFactoryHandler(Guid identifier);

        private readonly DockContainer _container;

        public DockStateSerializer(DockContainer container)
        {
            _container = container;
            SavePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "dock_layout.txt");
        }

        public string SavePath { get; private set; }

        public void Save()
        {
            List<string> lines = new List<string>();
            foreach (DockableFormInfo info in _container.Forms)
            {
                lines.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3} {4}",
                    info.Id, info.Dock, info.Mode, info.Size.Width, info.Size.Height));
            }
            // Under Mono the application-data folder (~/.config) may not exist yet for a new user.
            Directory.CreateDirectory(Path.GetDirectoryName(SavePath));
            File.WriteAllLines(SavePath, lines.ToArray());
        }

        /// <summary>
        /// Takes every pane out, then docks one new form per saved line, made by the factory.
        /// The forms taken out are closed unless keepForms is set.
        /// </summary>
        public void Load(bool keepForms, FormFactoryHandler factory)
        {
            string[] lines = File.ReadAllLines(SavePath);
            foreach (DockableFormInfo info in new List<DockableFormInfo>(_container.Forms))
            {
                _container.Remove(info);
                if (!keepForms)
                {
                    info.DockableForm.Close();
                }
            }
            foreach (string line in lines)
            {
                string[] fields = line.Split(' ');
                Guid id = new Guid(fields[0]);
                DockableFormInfo info = _container.Add(factory(id), zAllowedDock.TopLeftRightBottom, id);
                info.Size = new Size(int.Parse(fields[3], CultureInfo.InvariantCulture), int.Parse(fields[4], CultureInfo.InvariantCulture));
                _container.DockForm(info, (DockStyle)Enum.Parse(typeof(DockStyle), fields[1]), (zDockMode)Enum.Parse(typeof(zDockMode), fields[2]));
            }
        }
    }
}
