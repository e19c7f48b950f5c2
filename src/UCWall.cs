/*
 * Edits a Setting's wall position, height and thickness through three double text boxes by handing
 * each box the matching Setting variable; Open binds a Setting, and Clean unbinds all three and
 * forgets it.
 */
using Solletia.SolletiaBase;
using System.Windows.Forms;

namespace Solletia
{
    public partial class UCWall : UserControl
    {

        Setting st;
        public UCWall()
        {
            InitializeComponent();
        }
        public void SetDefault()
        {
            // Does nothing until Open has supplied a Setting.
            if (this.st != null)
            {

                tbPosition.Variable = st.WallPosition;
                tbWHeight.Variable = st.WallHeight;
                this.tbWWidth.Variable = st.WallWidth;
            }

        }

        public void Open(Setting st)
        {
            this.st = st; SetDefault();
        }
        public void Clean()
        {
            tbPosition.Variable = null;
            tbWHeight.Variable = null;
            tbWWidth.Variable = null;
            this.st = null;
        }
    }
}
