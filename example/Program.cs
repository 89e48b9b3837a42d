/*
 * Adds one active Home-controller menu entry per argument after the database file, saves them all
 * in a single SubmitChanges, then prints the TopLevel view's rows, those with ParentId 0, ordered
 * by id.
 */
namespace SAP_Template.Models.Example
{
	using System;
	using System.Linq;
	using Stubs;

	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length == 0)
			{
				Console.Error.WriteLine("usage: Example.exe <database file> [menu text ...]");
				return 1;
			}
			var db = new FrameworkAppDataContext(new SqlServerStandIn(args[0]));
			foreach (string menuText in args.Skip(1))
			{
				db.Layouts.InsertOnSubmit(new Layout { menuText = menuText, controller = "Home", Action = menuText, isActive = 1, createdDate = DateTime.Now, updatedDate = DateTime.Now });
			}
			db.SubmitChanges();
			foreach (TopLevel entry in db.TopLevels.OrderBy(t => t.LayoutId))
			{
				Console.WriteLine("{0} {1} {2}/{3}", entry.LayoutId, entry.menuText, entry.controller, entry.Action);
			}
			return 0;
		}
	}
}
