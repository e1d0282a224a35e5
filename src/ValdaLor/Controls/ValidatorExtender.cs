/*
 * Adds Required and RequiredErrorMessage properties in the designer to text, list, tree, grid,
 * numeric and EasyDateTime controls. It keeps the controls that are required, each with its
 * message, in a single dictionary. Validate goes through those controls in ascending TabIndex
 * order. For each one it first raises ValidatePro so handlers can judge the control, then runs a
 * built-in emptiness check. On the first failure it shows the message in an error balloon tooltip,
 * raises ValidateError and stops.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.EasyMaskedTextBox;

namespace ValdaLor.Controls {
    /// <summary>
    /// 对可用的控件进行验证的扩展器,目前支持以下控件:EasyDateTime,TextBox,ComboBox,DataGridView,ListView,ListBox,TreeView,NumericUpDown
    /// </summary>
    [ProvideProperty("Required", typeof(Control))]
    [ProvideProperty("RequiredErrorMessage", typeof(Control))]
    [DesignTimeVisible(true)]
    public class ValidatorExtender : Component, IExtenderProvider, IValidatorPro {
        /// <summary>
        /// Owns the tooltip, so disposing this container also disposes the tooltip.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// A control is required exactly when it is a key in this dictionary. The value is its
        /// error message, and "" means no message was set.
        /// </summary>
        private Dictionary<Control, string> controls;
        private ToolTip tip;
        private int tipDelay;

        /// <summary>
        /// Occurs when [validate pro error].
        /// </summary>
        public event EventHandler<ValidateProEventArgs> ValidatePro;

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public ValidatorExtender() {
            this.components = new Container();
            this.controls = new Dictionary<Control, string>();
            this.tip = new ToolTip(this.components) {
                IsBalloon = true,
                OwnerDraw = true,
                ToolTipIcon = ToolTipIcon.Error
            };
            // This matches the DefaultValue of 2000, so the designer does not write TipDelay out
            // while it is unchanged.
            this.TipDelay = 2000;
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="container">
        /// The container.
        /// </param>
        public ValidatorExtender(IContainer container)
            : this() {
            // Adding this extender to the container means it is disposed along with that
            // container.
            container.Add(this);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="ValidatorExtender"/> and optionally releases the managed resources. 
        /// </summary>
        /// <param name="disposing">If set to <c>true</c>, release both managed and unmanaged resources; <c>false</c> releases only unmanaged resources.</param>
        protected override void Dispose(bool disposing) {
            if (this.components != null && disposing) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 工具提示显示的时间(ms)
        /// </summary>
        /// <value>
        /// 提示显示的时间
        /// </value>
        [DefaultValue(2000)]
        [Category("Misc")]
        [Browsable(true)]
        public int TipDelay {
            get {
                return this.tipDelay;
            }
            set {
                this.tipDelay = value;
            }
        }

        private void SafeValidateProValidateInvoke(ValidateProEventArgs e) {
            if (this.ValidatePro != null) {
                this.ValidatePro(this, e);
            }
        }

        /// <summary>
        /// Controls that implement IValidatorPro themselves are left out, even when they are one of
        /// the listed types.
        /// </summary>
        bool IExtenderProvider.CanExtend(object extendee) {
            return (extendee is EasyDateTime
                || extendee is TextBox || extendee is ComboBox || extendee is DataGridView || extendee is ListView || extendee is ListBox || extendee is TreeView || extendee is NumericUpDown) && !(extendee is IValidatorPro);
        }

        [DisplayName("Required")]
        [Category("Validation")]
        [Browsable(true)]
        [DefaultValue(false)]
        public void SetRequired(Control extendee, bool value) {
            if (value) {
                // The ContainsKey check stops a second Disposed subscription when Required is set
                // to true again.
                if (!this.controls.ContainsKey(extendee)) {
                    this.controls.Add(extendee, "");
                    // The entry is removed when the control is disposed, so the dictionary does
                    // not keep disposed controls.
                    extendee.Disposed += this.Control_Disposed;
                }
            } else {
                extendee.Disposed -= this.Control_Disposed;
                // Turning Required off also throws away the error message, because both live in
                // the same entry.
                this.controls.Remove(extendee);
            }
        }

        [DisplayName("Required")]
        [Category("Validation")]
        [Browsable(true)]
        [DefaultValue(false)]
        public bool GetRequired(Control extendee) {
            return this.controls.ContainsKey(extendee);
        }

        [Category("Validation")]
        [Browsable(true)]
        [Editor("System.ComponentModel.Design.MultilineStringEditor", typeof(UITypeEditor))]
        [DisplayName("ErrorMessage")]
        [DefaultValue("")]
        public void SetRequiredErrorMessage(Control extendee, string value) {
            // An empty message removes the entry, which makes the control no longer required. A
            // message that is not empty makes the control required. So the Required and
            // RequiredErrorMessage properties change each other.
            if (value == "") {
                if (this.controls.ContainsKey(extendee)) {
                    extendee.Disposed -= this.Control_Disposed;
                    this.controls.Remove(extendee);
                }
            } else if (!this.controls.ContainsKey(extendee)) {
                this.controls.Add(extendee, value);
                extendee.Disposed += this.Control_Disposed;
            } else {
                this.controls[extendee] = value;
            }
        }

        private void Control_Disposed(object sender, EventArgs e) {
            this.controls.Remove((Control)sender);
        }

        [Editor("System.ComponentModel.Design.MultilineStringEditor", typeof(UITypeEditor))]
        [Category("Validation")]
        [Browsable(true)]
        [DefaultValue("")]
        [DisplayName("ErrorMessage")]
        public string GetRequiredErrorMessage(Control extendee) {
            if (!this.controls.ContainsKey(extendee)) {
                return "";
            }
            return this.controls[extendee];
        }

        /// <summary>
        /// Unlike ValidatePro, this event is raised with the failing control as the sender, not the
        /// extender.
        /// </summary>
        private void SafeValidateInvoke(Control ctrl, ValidateEventArgs e) {
            if (this.ValidateError != null) {
                this.ValidateError(ctrl, e);
            }
        }

        /// <summary>
        /// Occurs when [validate error].
        /// </summary>
        public event EventHandler<ValidateEventArgs> ValidateError;

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        public bool Validate() {
            // num counts every registered control that has been visited, including skipped ones.
            // The loop steps tabIndex up from 0 until all of them have been seen. Example:
            // controls with TabIndex 3 and 7 are checked in the passes for 3 and 7, and the loop
            // ends after pass 7.
            int count = this.controls.Count;
            int num = 0;
            int tabIndex = -1;
            while (num < count) {
                tabIndex++;
                foreach (var item2 in from item in this.controls
                                      where item.Key.TabIndex == tabIndex
                                      select item) {
                    num++;
                    // Disabled controls and controls with CausesValidation off count as visited
                    // but are never checked.
                    if (!item2.Key.Enabled || !item2.Key.CausesValidation) {
                        continue;
                    }
                    ValidateProEventArgs validateProEventArgs = new ValidateProEventArgs(item2.Key);
                    this.SafeValidateProValidateInvoke(validateProEventArgs);
                    // The built-in emptiness check runs only when handlers leave PerformDefault
                    // true. Its failure shows the configured message.
                    if (validateProEventArgs.PerformDefault && IsEmpty(item2.Key)) {
                        if (item2.Key is DataGridView) {
                            // A grid's balloon is shown on its parent, at the grid's centre in the
                            // parent's coordinates.
                            Point point = new Point(item2.Key.Location.X + item2.Key.Width / 2, item2.Key.Location.Y + item2.Key.Height / 2);
                            this.tip.Show(item2.Value, item2.Key.Parent, point, this.TipDelay);
                            this.tip.Show(item2.Value, item2.Key.Parent, point, this.TipDelay);
                        } else {
                            this.tip.Show(item2.Value, item2.Key, this.TipDelay);
                            this.tip.Show(item2.Value, item2.Key, this.TipDelay);
                        }
                        this.SafeValidateInvoke(item2.Key, new ValidateEventArgs(null));
                        // Validation stops at the first control that fails, so later controls are
                        // not checked and only one balloon is shown.
                        return false;
                    }
                    if (!validateProEventArgs.ValidateOK) {
                        Control ctrl;
                        Point location;
                        if (item2.Key is DataGridView) {
                            ctrl = item2.Key.Parent;
                            location = new Point(item2.Key.Location.X + item2.Key.Width / 2, item2.Key.Location.Y + item2.Key.Height / 2);
                        } else {
                            ctrl = item2.Key;
                            location = new Point(item2.Key.Width / 2, item2.Key.Height / 2);
                        }
                        // A handler's ErrorString is shown instead of the configured message when
                        // it is not empty.
                        string toolTipText = string.IsNullOrEmpty(validateProEventArgs.ErrorString) ? item2.Value : validateProEventArgs.ErrorString;
                        this.tip.Show(toolTipText, ctrl, location, this.TipDelay);
                        this.tip.Show(toolTipText, ctrl, location, this.TipDelay);
                        this.SafeValidateInvoke(item2.Key, new ValidateEventArgs(null));
                        return false;
                    }
                }
            }
            // Also returned when no controls are registered.
            return true;
        }

        private static bool IsEmpty(Control control) {
            TextBox textBox = control as TextBox;
            if (textBox != null) {
                // A read-only TextBox never counts as empty, whatever its text.
                return !textBox.ReadOnly && textBox.Text == "";
            }
            ComboBox comboBox = control as ComboBox;
            if (comboBox != null) {
                return comboBox.SelectedIndex == -1;
            }
            DataGridView dataGridView = control as DataGridView;
            if (dataGridView != null) {
                // This checks selected rows, not how many rows the grid has, so a filled grid with
                // nothing selected counts as empty.
                return dataGridView.SelectedRows.Count == 0;
            }
            ListView listView = control as ListView;
            if (listView != null) {
                return listView.SelectedItems.Count == 0;
            }
            ListBox listBox = control as ListBox;
            if (listBox != null) {
                return listBox.SelectedIndex == -1;
            }
            TreeView treeView = control as TreeView;
            if (treeView != null) {
                return treeView.SelectedNode == null;
            }
            NumericUpDown numericUpDown = control as NumericUpDown;
            // A NumericUpDown at zero counts as empty. A control that matches none of these types
            // never counts as empty here.
            return numericUpDown != null && numericUpDown.Value == decimal.Zero;
        }
    }

    /// <summary>
    /// Carries a value fixed when the object is created and an ExceptionSuppress flag that starts
    /// as false. Validate creates it with a null value and does not read the flag after raising the
    /// event.
    /// </summary>
    public class ValidateEventArgs : EventArgs {
        private object value;
        private bool exceptionSuppress;

        public ValidateEventArgs(object value) {
            this.Value = value;
            this.ExceptionSuppress = false;
        }
        public object Value {
            get {
                return this.value;
            }
            private set {
                this.value = value;
            }
        }
        public bool ExceptionSuppress {
            get {
                return this.exceptionSuppress;
            }
            set {
                this.exceptionSuppress = value;
            }
        }
    }
}
