using System;
using System.Windows.Forms;
using Solletia.SolletiaBase;

namespace Solletia
{
    /// <summary>
    /// Fuel panel: picks the fuel from the built-in list and edits its combustion rate and
    /// emittance.
    /// </summary>
    public partial class UCDanger : UserControl
    {
        Setting st;

        public UCDanger()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the list and shows st.SelectedFuel, matched by JpName. With no fuel set, the
        /// first one is chosen, so the flame panel opened next finds a combustion rate.
        /// </summary>
        public void Open(Setting st)
        {
            this.st = st;
            // Detached so that filling the list does not replace a fuel read from a file.
            cbFuel.SelectedIndexChanged -= cbFuel_SelectedIndexChanged;
            cbFuel.Items.Clear();
            foreach (var fuel in st.DangerFuels)
            {
                cbFuel.Items.Add(fuel.JpName);
            }
            if (st.SelectedFuel == null)
                st.SelectedFuel = st.DangerFuels[0];
            cbFuel.SelectedIndex = st.DangerFuels.FindIndex(d => d.JpName.Equals(st.SelectedFuel.JpName));
            tbCombRate.Variable = st.SelectedFuel.CombRate;
            tbEmittance.Variable = st.SelectedFuel.Emittance;
            cbFuel.SelectedIndexChanged += cbFuel_SelectedIndexChanged;
        }

        void cbFuel_SelectedIndexChanged(object sender, EventArgs e)
        {
            st.SelectedFuel = st.DangerFuels[cbFuel.SelectedIndex];
            tbCombRate.Variable = st.SelectedFuel.CombRate;
            tbEmittance.Variable = st.SelectedFuel.Emittance;
        }

        /// <summary>
        /// Unbinds the text boxes before the setting is dropped.
        /// </summary>
        public void Clean()
        {
            tbCombRate.Variable = null;
            tbEmittance.Variable = null;
            st = null;
        }
    }
}
