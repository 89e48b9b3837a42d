namespace SAP_Template.Models.Tests
{
	using System;
	using System.Configuration;
	using System.IO;
	using Xunit;

	public class JobTests : IDisposable
	{
		private readonly string file = Path.GetTempFileName();

		public void Dispose()
		{
			File.Delete(this.file);
		}

		[Fact]
		public void J1_DefaultContextUsesConfiguredConnectionString()
		{
			var db = new FrameworkAppDataContext();
			Assert.Equal(ConfigurationManager.ConnectionStrings["FrameworkConnectionString"].ConnectionString, db.Connection.ConnectionString);
			Assert.Contains("Initial Catalog=Framework", db.Connection.ConnectionString);
		}
	}
}
