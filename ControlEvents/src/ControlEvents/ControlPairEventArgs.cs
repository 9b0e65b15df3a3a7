namespace ControlEvents
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    internal class ControlPairEventArgs : EventArgs
    {
        /// <summary>
        /// Stored as object, but the constructor only assigns Controls, so the getter casts cannot
        /// fail; null arguments come back as null.
        /// </summary>
        private object _firstControl;
        private object _secondControl;

        public ControlPairEventArgs(Control firstControl, Control secondControl)
        {
            this._firstControl = firstControl;
            this._secondControl = secondControl;
        }

        [Browsable(false)]
        public Control FirstControl
        {
            get
            {
                return (Control) this._firstControl;
            }
        }

        [Browsable(false)]
        public Control SecondControl
        {
            get
            {
                return (Control) this._secondControl;
            }
        }
    }
}
