using Xunit;

namespace SELREVIO.Tests.Version_1_0
{
	// version_1_0 root info and schema files, through the started service.
	[Collection("service")]
	public class RootTests
	{
		private const string Api = ServiceFixture.Root + "version_1_0/";

		[Fact]
		public void Root_ListsItsNodes()
		{
			ServiceFixture.Reply root = ServiceFixture.Send("GET", Api);
			Assert.Equal(200, root.Status);
			Assert.Contains("<date_and_time>", root.Body);
			foreach (string node in new[] { "settings/", "status/", "control/", "schema_files/" })
				Assert.Contains("href=\"/selrevio/version_1_0/" + node + "\"", root.Body);
		}

		[Fact]
		public void SchemaFile_IsServedByTheNameItIsListedUnder()
		{
			Assert.Contains("/schema_files/selrevio.version_1_0.xsd\"", ServiceFixture.Send("GET", Api + "schema_files/").Body);
			ServiceFixture.Reply schema = ServiceFixture.Send("GET", Api + "schema_files/selrevio.version_1_0.xsd");
			Assert.Equal(200, schema.Status);
			Assert.Contains("schema", schema.Body);
		}

		[Fact]
		public void SchemaFile_Missing_Gives404()
		{
			Assert.Equal(404, ServiceFixture.Send("GET", Api + "schema_files/missing.xsd").Status);
		}
	}
}
