/*
 * Carries a pair of controls as event data. The constructor stores both references as given, and
 * the read-only FirstControl and SecondControl properties hand them back unchanged, with no check
 * that they differ.
 */
namespace ControlEvents
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    internal class ControlPairEventArgs : EventArgs
    {
        /// <summary>
        /// Null arguments come back as null.
        /// </summary>
        private Control _firstControl;
        private Control _secondControl;

        public ControlPairEventArgs(Control firstControl, Control secondControl)
        {
            this._firstControl = firstControl;
            this._secondControl = secondControl;
        }

        /// <summary>
        /// Browsable(false) hides the property from the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public Control FirstControl
        {
            get
            {
                return this._firstControl;
            }
        }

        [Browsable(false)]
        public Control SecondControl
        {
            get
            {
                return this._secondControl;
            }
        }
    }
}
