using Xunit;

namespace SELREVIO.Tests.Version_1_0
{
	// version_1_0 schema files, through the started service (root info: StartTests).
	[Collection("service")]
	public class RootTests
	{
		private const string Api = ServiceFixture.Root + "version_1_0/";

		[Fact]
		public void SchemaFile_IsServedByTheNameItIsListedUnder()
		{
			// The closing quote ends the listed path, so a longer file name would not match.
			Assert.Contains("/schema_files/selrevio.version_1_0.xsd\"", ServiceFixture.Send("GET", Api + "schema_files/").Body);
			ServiceFixture.Reply schema = ServiceFixture.Send("GET", Api + "schema_files/selrevio.version_1_0.xsd");
			Assert.Equal(200, schema.Status);
			Assert.Contains("schema", schema.Body);
		}

		[Fact]
		public void SchemaFile_Missing_Gives404()
		{
			// An unknown schema name gives 404.
			Assert.Equal(404, ServiceFixture.Send("GET", Api + "schema_files/missing.xsd").Status);
		}
	}
}
