using System.Windows.Forms;

namespace Soccer
{
	/// <summary>
	/// Tree node that carries a code: a country's, or "league;season" for a league.
	/// </summary>
	public class myTreeNode : TreeNode
	{
		public string sifraNode;

		public myTreeNode(string sifra, string text) : base(text)
		{
			sifraNode = sifra;
		}
	}
}
