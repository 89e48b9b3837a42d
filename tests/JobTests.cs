/*
 * Tests FrameworkAppDataContext against a SQLite file opened through SqlServerStandIn. xUnit
 * builds a new instance for each test, so each test gets its own temporary file, which Dispose
 * deletes again. Open hands out a fresh context on that file, so reads through it come from the
 * file rather than from another context's cached objects. Add inserts one Layout and submits it at
 * once, so its LayoutId is filled in before it returns.
 */
namespace SAP_Template.Models.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Configuration;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.IO;
	using System.Linq;
	using Stubs;
	using Xunit;

	public class JobTests : IDisposable
	{
		/// <summary>
		/// GetTempFileName leaves an empty file, which SQLite opens as an empty database before the
		/// schema is run.
		/// </summary>
		private readonly string file = Path.GetTempFileName();

		public void Dispose()
		{
			File.Delete(this.file);
		}

		private FrameworkAppDataContext Open()
		{
			return new FrameworkAppDataContext(new SqlServerStandIn(this.file));
		}

		private Layout Add(FrameworkAppDataContext db, string menuText, int parentId, int sortorder)
		{
			var layout = new Layout { menuText = menuText, controller = "Home", Action = menuText, ParentId = parentId, sortorder = sortorder, isActive = 1, createdDate = DateTime.Now, updatedDate = DateTime.Now };
			db.Layouts.InsertOnSubmit(layout);
			db.SubmitChanges();
			return layout;
		}

		[Fact]
		public void DefaultContextUsesConfiguredConnectionString()
		{
			var db = new FrameworkAppDataContext();
			Assert.Equal(ConfigurationManager.ConnectionStrings["FrameworkConnectionString"].ConnectionString, db.Connection.ConnectionString);
			Assert.Contains("Initial Catalog=Framework", db.Connection.ConnectionString);
		}

		[Fact]
		public void InsertGetsDatabaseIdAndAnotherContextReadsIt()
		{
			var connection = new SqlServerStandIn(this.file);
			var db = new FrameworkAppDataContext(connection);
			Assert.Same(connection, db.Connection);
			var first = this.Add(db, "Home", 0, 1);
			var second = this.Add(db, "About", 0, 2);
			// Both inserts run on a fresh file, so AUTOINCREMENT gives consecutive ids, such as 1
			// then 2.
			Assert.Equal(first.LayoutId + 1, second.LayoutId);

			var read = new FrameworkAppDataContext(new SqlServerStandIn(this.file), new AttributeMappingSource()).Layouts.Single(l => l.LayoutId == second.LayoutId);
			Assert.Equal("About", read.menuText);
			// The DateTime.Now value set in Add must come back equal after the round trip through
			// the file.
			Assert.Equal(second.createdDate, read.createdDate);
		}

		[Fact]
		public void TopLevelsListsTopLevelEntriesOnly()
		{
			var db = this.Open();
			var home = this.Add(db, "Home", 0, 1);
			this.Add(db, "About", 0, 2);
			// Team's ParentId is Home's nonzero id, so the view's ParentId = 0 filter leaves it
			// out.
			this.Add(db, "Team", home.LayoutId, 3);
			var menu = this.Open().TopLevels.OrderBy(t => t.LayoutId).ToList();
			Assert.Equal(new[] { "Home", "About" }, menu.Select(t => t.menuText));
			Assert.Equal(home.LayoutId, menu[0].LayoutId);
			Assert.Equal("Home/Home", menu[0].controller + "/" + menu[0].Action);
		}

		[Fact]
		public void QueriesLayouts()
		{
			var db = this.Open();
			this.Add(db, "Home", 0, 2);
			var about = this.Add(db, "About", 0, 1);
			// Parent 1 is Home's id on a fresh file; being nonzero, it keeps Team out of the count
			// of 2.
			this.Add(db, "Team", 1, 3);
			db = this.Open();
			Assert.Equal(2, db.Layouts.Count(l => l.ParentId == 0));
			// About has sortorder 1 and Home has 2, so About comes first even though it was
			// inserted second.
			var first = db.Layouts.Where(l => l.ParentId == 0).OrderBy(l => l.sortorder).First();
			// roles is never set, so it reads back null.
			Assert.Equal(new object[] { about.LayoutId, "About", "About", "Home", 1, 1, about.updatedDate, null },
				new object[] { first.LayoutId, first.menuText, first.Action, first.controller, first.isActive, first.sortorder, first.updatedDate, first.roles });
		}

		[Fact]
		public void ChangedPropertyIsStoredAndNotified()
		{
			var db = this.Open();
			var layout = this.Add(db, "Home", 0, 1);
			var changed = new List<string>();
			layout.PropertyChanging += (sender, e) => changed.Add("changing");
			layout.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
			layout.menuText = "Start";
			db.SubmitChanges();
			Assert.Equal(new[] { "changing", "menuText" }, changed);
			Assert.Equal("Start", this.Open().Layouts.Single().menuText);
		}

		[Fact]
		public void RemovedLayoutIsGone()
		{
			var db = this.Open();
			var layout = this.Add(db, "Home", 0, 1);
			this.Add(db, "About", 0, 2);
			db.Layouts.DeleteOnSubmit(layout);
			db.SubmitChanges();
			Assert.Equal(new[] { "About" }, this.Open().Layouts.Select(l => l.menuText));
		}

		[Fact]
		public void ChangingARowRemovedMeanwhileConflicts()
		{
			var db = this.Open();
			var layout = this.Add(db, "Home", 0, 1);
			var other = this.Open();
			// The other context removes the row, so db's update matches no row and LINQ to SQL
			// reports a conflict instead of a silent no-op.
			other.Layouts.DeleteOnSubmit(other.Layouts.Single());
			other.SubmitChanges();
			layout.menuText = "Start";
			Assert.Throws<ChangeConflictException>(() => db.SubmitChanges());
		}

		[Fact]
		public void TopLevelsCannotBeWritten()
		{
			var db = this.Open();
			// TopLevel has no primary key in its mapping, and LINQ to SQL refuses inserts into
			// such a table.
			var e = Assert.ThrowsAny<Exception>(() => db.TopLevels.InsertOnSubmit(new TopLevel { menuText = "Home" }));
			Assert.Contains("'Table(TopLevel)' because it has no primary key", e.Message);
		}
	}
}
