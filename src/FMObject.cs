using System;
using System.Windows.Forms;
using Kitware.VTK;
using Solletia.SolletiaBase;

namespace Solletia
{
    /// <summary>
    /// Window that shows the heated object coloured by its temperatures; a click reads one.
    /// </summary>
    public partial class FMObject : Form
    {
        private UCVTKObj ucVtkObj;

        public FMObject()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts a UCVTKObj made from st and actor into the window and shows it without blocking
        /// the main window.
        /// </summary>
        public void Open(Setting st, vtkActor actor)
        {
            ucVtkObj = new UCVTKObj(st, actor);
            ucVtkObj.Dock = DockStyle.Fill;
            ucVtkObj.LeftButtonEvent += new EventHandler(vtkObj_MouseEvent);
            pnVTK.Controls.Add(ucVtkObj);
            Show();
        }

        private void vtkObj_MouseEvent(object sender, EventArgs e)
        {
            txtX.Text = ucVtkObj.PointX.ToString("f3");
            txtY.Text = ucVtkObj.PointY.ToString("f3");
            txtTemp.Text = ucVtkObj.PointResult.ToString("f3");
        }
    }
}
