/*
 * Carries a validation result for a Windows Forms control: handlers set whether it passed, an
 * error message, and whether default handling still runs; the control is fixed at construction.
 */
using System;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    public class ValidateProEventArgs : EventArgs
    {
        /// <summary>
        /// Defaults mean a handler that changes nothing reports a pass, with default handling on
        /// and an empty, non-null error message.
        /// </summary>
        public ValidateProEventArgs()
        {
            ValidateOK = true;
            PerformDefault = true;
            ErrorString = "";
        }

        public ValidateProEventArgs(Control control)
            : this()
        {
            Control = control;
        }

        private string m_ErrorString;
        private bool m_ValidateOk;
        private bool m_PerformDefault;
        private Control m_Control;

        public string ErrorString
        {
            get
            {
                return m_ErrorString;
            }
            set
            {
                m_ErrorString = value;
            }
        }

        public bool ValidateOK
        {
            get
            {
                return m_ValidateOk;
            }
            set
            {
                m_ValidateOk = value;
            }
        }

        public bool PerformDefault
        {
            get
            {
                return m_PerformDefault;
            }
            set
            {
                m_PerformDefault = value;
            }
        }

        public Control Control
        {
            get { return m_Control; }
            // Only the constructor taking a control assigns it; the parameterless constructor
            // leaves it null.
            private set { m_Control = value; }
        }
    }
}
