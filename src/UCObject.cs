/*
 * A user control that shows and edits one Setting object: the target's shape, position, size,
 * surface material, flame duration and initial temperature. Open stores the setting and calls
 * SetDefault, which selects the combo entries and binds each WrTextBoxDouble to a Setting value
 * through its Variable property. The two combo handlers write the user's choices back into the
 * setting and enable or rebind boxes to match. Clean unbinds every box and drops the setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Kitware.VTK;
using Solletia.SolletiaBase;
using Solletia.WrControl;

namespace Solletia
{
public partial class UCObject : UserControl
{
#region メンバー変数

        /// <summary>
        /// Setting being edited. It is null before Open and after Clean, and SetDefault binds
        /// nothing while it is null.
        /// </summary>
        SolletiaBase.Setting st;

        /// <summary>
        /// These indexes follow the order of cbShape's items. CheckShapeState relies on both
        /// cylinder values being below IC_Rectanglar.
        /// </summary>
        const int IC_Cylinder = 0;
        const int IC_CylinderT = 1;
        const int IC_Rectanglar = 2;

        /// <summary>
        /// Maps a cbShape index to the ObjectStyle that the shape handler stores in st.
        /// </summary>
        Dictionary<int, Setting.ObjectStyle> _styleDic = new Dictionary<int, Setting.ObjectStyle>();

#endregion

#region コンストラクタ/デストラクタ

        public UCObject()
        {
            InitializeComponent();
            _styleDic[IC_Cylinder] = SolletiaBase.Setting.ObjectStyle.Cylinder;
            _styleDic[IC_CylinderT] = SolletiaBase.Setting.ObjectStyle.CylinderT;
            _styleDic[IC_Rectanglar] = SolletiaBase.Setting.ObjectStyle.Rectangular;
        }

#endregion

#region メンバー関数

        public void SetDefault()
        {
            // The handler is detached so that setting SelectedIndex from code does not run it,
            // because it writes to st without a null check.
            cbShape.SelectedIndexChanged -= cbShape_SelectedIndexChanged;
            int sp = IC_Cylinder;
            // Any other shape, or no setting at all, falls back to index 0.
            if (st != null && st.ObjectShape.Equals(Setting.ObjectStyle.CylinderT))
                sp = IC_CylinderT;
            else if (st != null && st.ObjectShape.Equals(Setting.ObjectStyle.Rectangular))
                sp = IC_Rectanglar;

            cbShape.SelectedIndex = sp;
            CheckShapeState(sp);
            cbShape.SelectedIndexChanged += cbShape_SelectedIndexChanged;

            if (st != null)
            {
                // The list is rebuilt from st.Materials, so item i is material i, which the
                // material handler relies on.
                cbMaterial.Items.Clear();
                for (int i = 0; i < st.Materials.Count; i++)
                {
                    cbMaterial.Items.Add(st.Materials[i].JpName);
                }
                cbMaterial.SelectedIndexChanged -= cbMaterial_SelectedIndexChanged;
                cbMaterial.SelectedIndex = -1;
                if (st.SelectedMaterial != null)
                {
                    // The setting's material is matched to an item by JpName.
                    cbMaterial.SelectedIndex = st.Materials.FindIndex(d => d.JpName.Equals(st.SelectedMaterial.JpName));
                    tbMThickness.Variable = st.SelectedMaterial.Thickness;
                    tbMDensity.Variable = st.SelectedMaterial.Density;
                    tbMSpecificHeat.Variable = st.SelectedMaterial.SpecificHeat;
                    tbMAbsorbtion.Variable = st.SelectedMaterial.Absorbtion;
                }
                cbMaterial.SelectedIndexChanged += cbMaterial_SelectedIndexChanged;
                tbPosition.Variable = st.ObjectPosition;
                tbRadius.Variable = st.ObjectRadius;
                tbOHeight.Variable = st.ObjectHeight;
                tbOWidth.Variable = st.ObjectWidth;
                tbDuration.Variable = st.FlameDuration;
                tbInitTemperature.Variable = st.InitialTemperature;
            }
        }

        /// <summary>
        /// Call this before the user edits anything, so that st is set and the boxes are bound.
        /// </summary>
        public void Open(Solletia.SolletiaBase.Setting st)
        {
            this.st = st;
            SetDefault();
        }

        void cbShape_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox obj = (ComboBox)sender;
            int sp = obj.SelectedIndex;
            CheckShapeState(sp);
            st.ObjectShape = _styleDic[sp];
        }

        void CheckShapeState(int idx)
        {
            // For example, idx 1 enables the radius row and disables the width row, and idx 2 does
            // the reverse. The height row stays enabled for every shape.
            lbRadius.Enabled = (idx < IC_Rectanglar);
            tbRadius.Enabled = (idx < IC_Rectanglar);
            lbURadius.Enabled = (idx < IC_Rectanglar);
            lbODepth.Enabled = (idx == IC_Rectanglar);
            tbOWidth.Enabled = (idx == IC_Rectanglar);
            lbUDepth.Enabled = (idx == IC_Rectanglar);
        }

        void cbMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox obj = (ComboBox)sender;
            // The material chosen by the user becomes the setting's material, and its four values
            // are bound to the boxes.
            if (obj.SelectedIndex < st.Materials.Count)
            {
                st.SelectedMaterial = st.Materials[obj.SelectedIndex];
                tbMDensity.Variable = st.SelectedMaterial.Density;
                tbMSpecificHeat.Variable = st.SelectedMaterial.SpecificHeat;
                tbMThickness.Variable = st.SelectedMaterial.Thickness;
                tbMAbsorbtion.Variable = st.SelectedMaterial.Absorbtion;
            }
        }

        /// <summary>
        /// Open must be called again to rebind the boxes after this.
        /// </summary>
        public void Clean()
        {
            tbMAbsorbtion.Variable = null;
            tbMDensity.Variable = null;
            tbMSpecificHeat.Variable = null;
            tbMThickness.Variable = null;
            tbOWidth.Variable = null;
            tbOHeight.Variable = null;
            tbPosition.Variable = null;
            tbRadius.Variable = null;
            tbDuration.Variable = null;
            tbInitTemperature.Variable = null;
            st = null;
        }

#endregion
}
}
