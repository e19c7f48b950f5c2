/*
 * Wraps a double with a StateType tag and optional text fields. Listeners of ValueChanged are
 * notified only when someone calls OnValueChanged, since setting Value raises nothing. That call
 * passes this as the sender and ignores its own arguments.
 */
using System;

namespace Solletia.SolletiaBase
{
    public class Variable
    {
        private double value = 0;

        public Variable(double v)
        {
            value = v;
            State = StateType.DefaultInput;
        }

        public Variable(double v, StateType s)
        {
            value = v;
            State = s;
        }

        public double Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
        public StateType State { get; set; }
        public string Comment { get; set; }
        public string JpName { get; set; }

        public event EventHandler ValueChanged;
        public void OnValueChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }
    }

    public enum StateType
    {
        Null = 0,
        DefaultInput = 1,
        UserInput = 2,
        AutoInput = 4,
        ResultInput = 8,
        /// <summary>
        /// Undecided combines the four input bits, giving 15. AllFlag sets every bit of a
        /// non-negative int, so it includes Error.
        /// </summary>
        Undecided = DefaultInput | UserInput | AutoInput | ResultInput,
        Error = 1 << 30,
        AllFlag = int.MaxValue,
    }
}
