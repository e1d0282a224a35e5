/*
 * Cleans and reformats the text on every change so that it holds only an optional leading minus
 * sign, digits and, if allowed, one decimal point. The whole part is regrouped with Format, and
 * the last parsed number is kept in value. KeyPress stops extra '-' and '.' keys as they are
 * typed. TextChanged repeats those checks for text that does not come from a keystroke, then
 * rebuilds the text and moves the caret to where it was. AcceptNegative, HasDecimal and Format are
 * read on each event, so changing them does not reformat text that is already there.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using PersianDateUtils;

namespace ValdaLor.Controls {
    public class NumericTextBox : TextBox {
        private IContainer components;
        private bool acceptNegative;
        private bool hasDecimal;
        /// <summary>
        /// Last number parsed from the text; it is 0 while the text is empty or only a partial
        /// entry such as "-" or ".".
        /// </summary>
        private decimal value;
        /// <summary>
        /// Applied only to the whole part, which is formatted with the invariant culture, so "N0"
        /// turns 1234 into "1,234".
        /// </summary>
        private string format = "N0";

        public NumericTextBox() {
            this.InitializeComponent();
            // This limit counts every character, including group separators and the sign.
            this.MaxLength = 17;
            this.TextChanged += this.NumericTextBox_TextChanged;
            this.KeyPress += this.NumericTextBox_KeyPress;
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void NumericTextBox_TextChanged(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(this.Text)) {
                this.value = 0m;
            } else {
                // Setting Text inside this handler raises TextChanged again, so the handler is
                // detached until the rewrite is finished.
                this.TextChanged -= this.NumericTextBox_TextChanged;
                if (!this.acceptNegative && this.Text.Contains("-")) {
                    this.Text = this.Text.Replace("-", "");
                }
                if (!this.hasDecimal && this.Text.Contains(".")) {
                    // With decimals off, everything from the first '.' onward is cut off, so
                    // "12.5" becomes "12".
                    this.Text = this.Text.Remove(this.Text.IndexOf('.'));
                }
                // A lone "-" is left as it is so the user can go on typing the number.
                if (this.Text != "-") {
                    try {
                        // The old length and caret position let the caret be moved by however much
                        // the reformat grew or shrank the text.
                        int num = this.Text.Length;
                        int value = this.SelectionStart;
                        this.Text = this.Text.Replace("N", "");
                        string text = "";
                        string text2 = "";
                        bool flag = false;
                        bool flag2 = false;
                        string text3 = this.Text;
                        // Digits before the first '.' form the whole part and digits after it form
                        // the fraction. Further '.' and all other characters are dropped. A '-'
                        // counts only when the text starts with one. Each character goes through
                        // ToLatinDigit before the 0-9 test.
                        for (int i = 0; i < text3.Length; i++) {
                            char c = PersianDateHelper.ToLatinDigit(text3[i]);
                            if (flag) {
                                if (c >= '0' && c <= '9') {
                                    text += c;
                                }
                            } else if (c == '.') {
                                flag = true;
                            } else if (c >= '0' && c <= '9') {
                                text2 += c;
                            } else if (c == '-' && !flag2 && this.Text.IndexOf('-') == 0) {
                                flag2 = true;
                            }
                        }
                        string text4 = text2;
                        if (this.acceptNegative && flag2) {
                            text4 = "-" + text2;
                        }
                        if (this.hasDecimal && flag) {
                            text4 = text4 + "." + text;
                        }
                        if (text4 == "" || text4 == "-" || text4 == ".") {
                            this.value = 0m;
                            this.Text = text4;
                        } else {
                            this.value = decimal.Parse(text4, CultureInfo.InvariantCulture);
                            // Only the whole part goes through Format. The sign and the raw
                            // fraction digits are added back as text, so "-1234.50" becomes
                            // "-1,234.50" and keeps its trailing zero.
                            long num2 = (long)Math.Floor(Math.Abs(this.value));
                            this.Text = "";
                            if (this.acceptNegative && flag2) {
                                this.Text += "-";
                            }
                            this.Text += num2.ToString(this.format, CultureInfo.InvariantCulture);
                            if (this.hasDecimal && flag) {
                                this.Text = this.Text + "." + text;
                            }
                        }
                        int length = this.Text.Length;
                        // Example: the caret is at 4 in "1234", and the new text "1,234" is one
                        // character longer, so the caret moves to 5.
                        int num3 = value + (length - num);
                        if (num3 > 0 && num3 <= this.Text.Length) {
                            this.SelectionStart = num3;
                        } else if (num3 <= 0) {
                            this.SelectionStart = 0;
                        } else {
                            this.SelectionStart = num3 - 1;
                        }
                    } catch {
                    }
                }
                this.TextChanged += this.NumericTextBox_TextChanged;
                // Text over MaxLength is cut to that length and then put through the handler again
                // so that it is reformatted.
                if (this.MaxLength > 0 && this.Text.Length > this.MaxLength) {
                    this.Text = this.Text.Substring(0, this.MaxLength);
                    this.NumericTextBox_TextChanged(this, EventArgs.Empty);
                }
            }
        }

        public string Format {
            get {
                return this.format;
            }
            set {
                this.format = value;
            }
        }

        public bool AcceptNegative {
            get {
                return this.acceptNegative;
            }
            set {
                this.acceptNegative = value;
            }
        }

        public bool HasDecimal {
            get {
                return this.hasDecimal;
            }
            set {
                this.hasDecimal = value;
            }
        }

        /// <summary>
        /// Returns value converted from decimal to double, so very large or very precise values can
        /// lose digits.
        /// </summary>
        public double GetValue() {
            return (double)this.value;
        }

        private void NumericTextBox_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '-' && (!this.acceptNegative || this.Text.IndexOf('-') >= 0)) {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && (!this.hasDecimal || this.Text.IndexOf('.') >= 0)) {
                e.Handled = true;
            }
        }
    }
}
