/*
 * Right-aligned text box for a double that can write its parsed value into a bound Variable.
 * Typing only sets a dirty flag. The edit is committed when Enter is pressed or the control is
 * validated, through OnValueChanged, which raises ValueChanged and clears the flag. The control
 * subscribes its own handler to that event. That handler colours unparsable non-empty text pink;
 * otherwise it copies the value to the Variable and marks it UserInput.
 */
using System;
using System.Windows.Forms;
using Solletia.SolletiaBase;

namespace Solletia.WrControl
{
    public class WrTextBoxDouble : TextBox
    {
        public event EventHandler ValueChanged;
        private Variable variable;
        /// <summary>
        /// Set by any text change, including those made by the Value setter. It is cleared after
        /// each commit, so Enter and Validated commit only once per edit.
        /// </summary>
        bool textChanged = false;

        public Variable Variable
        {
            get { return variable; }
            set
            {
                variable = value;
                if (variable != null && value.Value != double.NaN)
                    Value = value.Value;
            }
        }

        public double Value
        {
            get
            {
                double v;
                // Parses with the current culture; empty or unparsable text gives NaN.
                if (double.TryParse(this.Text, out v))
                {
                    return v;
                }
                else
                {
                    return double.NaN;
                }
            }
            set
            {
                if (!double.IsNaN(value))
                {
                    string t = value.ToString();
                    // Text longer than 10 characters is cut to four significant digits, so
                    // 0.123456789012 becomes 0.1235.
                    if (t.Length > 10)
                    {
                        t = value.ToString("g4");
                    }
                    if (t != this.Text)
                    {
                        this.Text = t;
                    }
                    // Called directly rather than by raising ValueChanged. A programmatic set
                    // still validates the text, but external subscribers are not notified. The
                    // Variable keeps the full value, not the shortened text, and a later focus
                    // change does not commit that text again.
                    this.WrTextBoxDouble_ValueChanged(this, EventArgs.Empty);
                    if (this.Variable != null) this.Variable.Value = value;
                    this.textChanged = false;
                }
            }
        }

        public WrTextBoxDouble() : base()
        {
            this.TextAlign = HorizontalAlignment.Right;
            this.ImeMode = ImeMode.Off;

            this.KeyDown += new KeyEventHandler(WrTextBox_KeyDown);
            this.KeyPress += new KeyPressEventHandler(WrTextBox_KeyPress);
            this.TextChanged += new EventHandler(WrTextBox_TextChanged);
            this.Validated += new EventHandler(WrTextBox_Validated);

            // Subscribed in the constructor, so this handler runs before any handler added later.
            this.ValueChanged += new EventHandler(WrTextBoxDouble_ValueChanged);

        }

        void WrTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (textChanged)
                {
                    this.OnValueChanged();
                }
            }
        }

        void WrTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter's character is marked handled so the box does not process it; KeyDown does the
            // commit.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        void WrTextBoxDouble_ValueChanged(object sender, EventArgs e)
        {
            // Empty text is not coloured pink: it takes the other branch and writes NaN into the
            // Variable as UserInput.
            if (this.Text.Length != 0 && double.IsNaN(this.Value))
            {
                this.BackColor = System.Drawing.Color.Pink;
            }
            else
            {
                if (this.Variable != null)
                {
                    this.Variable.Value = this.Value;
                    this.Variable.State = StateType.UserInput;
                }
                this.BackColor = System.Drawing.Color.White;
            }
        }

        void WrTextBox_TextChanged(object sender, EventArgs e)
        {
            textChanged = true;
        }

        void WrTextBox_Validated(object sender, EventArgs e)
        {
            if (textChanged)
            {
                this.OnValueChanged();
            }
        }

        public void OnValueChanged()
        {
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, new EventArgs());
            }
            this.textChanged = false;
        }
    }
}
