/*
 * Binds three numeric boxes to the flame diameter, flow rate and height of a Setting, plus a combo
 * box that chooses whether the diameter is typed in or derived from flow rate. Open stores the
 * Setting and calls SetDefault to attach handlers and bind variables. Height always follows
 * diameter by a factor of 1.5, and in diameter mode an edited height is divided back into a
 * diameter. Clean unbinds everything.
 */
using System;
using System.Windows.Forms;
using Solletia.SolletiaBase;
using Solletia.WrControl;

namespace Solletia
{
	/// <summary>
	/// Flame setting form class.
	/// </summary>
	public partial class UCFlame:UserControl
	{
		/// <summary>
		/// Handlers read this without null checks, so Open must run before any value or selection
		/// change.
		/// </summary>
		Setting st;

		/// <summary>
		/// These indices follow the order of cbFlame.Items: the condition entry is index 0 and the
		/// diameter entry is index 1.
		/// </summary>
		const int IC_Condition=0;
		const int IC_Diameter=1;

		/// <summary>
		/// UCFlameフォームクラスのコンストラクタ。
		/// </summary>
		public UCFlame()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Set the information to dialog.
		/// </summary>
		public void SetDefault()
		{
			if(st!=null){
				// Removing before adding keeps exactly one subscription when SetDefault runs more
				// than once.
				this.tbDiameter.ValueChanged-=this.FlameDiameter_ValueChanged;
				this.tbDiameter.ValueChanged+=this.FlameDiameter_ValueChanged;
				this.tbDiameter.Variable=st.FlameDiameter;
				this.tbFlowRate.ValueChanged-=this.FlameFlowRate_ValueChanged;
				this.tbFlowRate.ValueChanged+=this.FlameFlowRate_ValueChanged;
				this.tbFlowRate.Variable=st.FlameFlowRate;
				this.tbHeight.ValueChanged-=this.FlameHeight_ValueChanged;
				this.tbHeight.ValueChanged+=this.FlameHeight_ValueChanged;
				this.tbHeight.Variable=st.FlameHeight;
			}
			this.cbFlame.SelectedIndexChanged-=this.cbFlame_SelectedIndexChanged;
			this.cbFlame.SelectedIndexChanged+=this.cbFlame_SelectedIndexChanged;

			// The first Open moves SelectedIndex off -1, which fires the selection handler to set
			// the enabled states.
			if(st!=null) cbFlame.SelectedIndex=(st.FlameSetting==Setting.FlameWay.FlowRate)?IC_Condition:IC_Diameter;
		}

		public void Open(Setting st)
		{
			this.st = st;
			this.SetDefault();
		}

		/// <summary>
		/// 火炎サイズの設定による表示の変更。
		/// </summary>
		private void cbFlame_SelectedIndexChanged(object sender,EventArgs e)
		{
			ComboBox cb_Flame=(ComboBox)sender;
			this.lbDiameter.Enabled=(cb_Flame.SelectedIndex==IC_Diameter);
			this.tbDiameter.Enabled=(cb_Flame.SelectedIndex==IC_Diameter);
			this.lbUnit1.Enabled=(cb_Flame.SelectedIndex==IC_Diameter);
			this.lbFlowRate.Enabled=(cb_Flame.SelectedIndex==IC_Condition);
			this.tbFlowRate.Enabled=(cb_Flame.SelectedIndex==IC_Condition);
			this.lbUnit2.Enabled=(cb_Flame.SelectedIndex==IC_Condition);
			// Condition mode recomputes the diameter from the current flow rate before recording
			// the mode.
			if(cb_Flame.SelectedIndex==IC_Condition){ this.CalcDiameterFromFlowRate(); st.FlameSetting=Setting.FlameWay.FlowRate; }
			else { st.FlameSetting=Setting.FlameWay.Radius; } // 直径から設定する。
		}

		/// <summary>
		/// 火炎流出率を入力したときの底面直径への計算式。
		/// </summary>
		private void FlameFlowRate_ValueChanged(object sender, System.EventArgs e)
		{
			CalcDiameterFromFlowRate();
		}

		/// <summary>
		/// 火炎直径を入力したときの火炎高さへの計算式。
		/// </summary>
		private void FlameDiameter_ValueChanged(object sender,EventArgs e)
		{
			// Height is 1.5 times the diameter, so a 2 m diameter gives 3 m.
			this.tbHeight.Value=1.5*st.FlameDiameter.Value;
		}
		/// <summary>
		/// 火炎高さを入力したときの火炎直径への計算式。
		/// </summary>
		private void FlameHeight_ValueChanged(object sender,EventArgs e)
		{
			if(cbFlame.SelectedIndex==IC_Diameter){
				// Detaching the handler stops the new diameter from recomputing the height that
				// produced it.
				this.tbDiameter.ValueChanged-=this.FlameDiameter_ValueChanged;
				tbDiameter.Value=tbHeight.Value/1.5;
				this.tbDiameter.ValueChanged+=this.FlameDiameter_ValueChanged;
			}
		}

		/// <summary>
		/// 火炎簡易計算式: 燃焼速度から底面直径を計算する。
		/// </summary>
		private void CalcDiameterFromFlowRate()
		{
			// Converts L/min to m³/s (60 L/min gives 0.001) and divides by the fuel's combustion
			// rate to get the base area.
			double Area=(st.FlameFlowRate.Value/1000.0)/60.0/st.SelectedFuel.CombRate.Value;
			// Diameter of a circle with this area: an area of π/4 gives 1 m.
			tbDiameter.Value=Math.Sqrt(4.0*Area/Math.PI);
			FlameDiameter_ValueChanged(tbDiameter,EventArgs.Empty);
		}
		/// <summary>
		/// Release the variables to avoid memory leaking.
		/// </summary>
		public void Clean()
		{
			// Unbinding the boxes drops their references to the Setting's variables.
			this.tbDiameter.Variable=null;
			this.tbFlowRate.Variable=null;
			this.tbHeight.Variable=null;
			st=null;
		}
	}
}
