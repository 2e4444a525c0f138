using System.Collections;
using System.Windows.Forms;

namespace MiriZa
{
	/// <summary>
	/// The add/edit dialog of one asset type, as Form_AssetType_List opens it.
	/// </summary>
	public interface IAssetTypeForm
	{
		void SetData(string cASClass_ID, string cASType_ID, int nset);
		ArrayList GetData();
		DialogResult ShowDialog(IWin32Window owner);
		void Dispose();
	}

	/// <summary>
	/// ค้นหาประเภทวัสดุคงทน: Form_AssetType_List with the durable-material running number (No2),
	/// added and edited through Form_AssetTypeL.
	/// </summary>
	public class Form_AssetTypeL_List : Form_AssetType_List
	{
		public Form_AssetTypeL_List()
		{
			cNoField = "No2";
			DataGridView grid = (DataGridView)Controls.Find("dataGridView1", true)[0];
			grid.Columns[2].HeaderText = "ประเภทวัสดุคงทน";
			grid.Columns[3].HeaderText = "ลำดับเลขวัสดุคงทน";
			this.Name = "Form_AssetTypeL_List";
			this.Text = "ค้นหาประเภทสินทรัพย์วัสดุคงทน";
		}

		protected override IAssetTypeForm NewTypeForm()
		{
			return new Form_AssetTypeL();
		}
	}
}
