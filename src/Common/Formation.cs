/*
 * Holds formation entries with an id, sorts them by role, then X, then Y, and renders them as
 * text, seven entries per line.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Common
{
	public partial class Formation
	{
		public List<FormationEntry> Entrys { get; set; }

		public string Id { get; set; }

		// Declared with no body: the entries carry no id to give.
		partial void PropagateIds();

		public void Arrange(bool reorder = true)
		{
			if (reorder)
			{
				List<FormationEntry> entrys = Entrys;
				// Swaps in a new sorted list, and a null list stays null; PropagateIds below runs
				// even when reorder is false.
				this.Entrys = ((entrys != null) ? entrys.OrderBy((FormationEntry e) => e.Role).ThenBy((FormationEntry f) => f.X).ThenBy((FormationEntry f) => f.Y).ToList<FormationEntry>() : null);
			}
			PropagateIds();
		}

		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("ID: " + this.Id);
			stringBuilder.Append("\n");
			int count = 0;
			List<FormationEntry> entrys = this.Entrys;
			// Sorts its own copy with Arrange's keys, so the printed order holds even if Arrange
			// was never called; a null list prints only the id line.
			foreach (FormationEntry formationEntry in (entrys != null) ? entrys.OrderBy((FormationEntry e) => e.Role).ThenBy((FormationEntry f) => f.X).ThenBy((FormationEntry f) => f.Y).ToList<FormationEntry>() : new List<FormationEntry>())
			{
				stringBuilder.Append(formationEntry.ToString());
				stringBuilder.Append("; ");
				// With 14 entries, breaks follow the seventh and fourteenth.
				if ((++count) % 7 == 0)
				{
					stringBuilder.Append("\n");
				}
			}
			return stringBuilder.ToString();
		}
	}
}
