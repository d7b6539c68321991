/*
 * Round-trips a one-node configuration through the two file formats. Each test writes the config
 * to a temporary file and checks the first bytes for the expected format. It then reads the file
 * back and compares the result with the original by equality. A plain JSON file given to the bzip2
 * reader must fail with a message that names BZip2.
 */
using com.draravan.jopt.config.json.io;
using com.draravan.jopt.config.json.types;
using com.draravan.jopt.config.types;
using com.google.common.collect;
using java.time;
using java.util;
using Xunit;

namespace Library.Tests
{
	public class IoTests
	{
		/// <summary>
		/// One geo node with one eight-hour opening window, and a JSON extension with a key and a
		/// text solution. The other lists are empty and the other options are absent.
		/// </summary>
		private static OptimizationConfig Config()
		{
			Instant begin = Instant.parse("2026-01-05T08:00:00Z");
			Node node = Node.builder().id("A").type(GeoNode.of(Position.builder().latitude(50.9).longitude(6.9).build(), Optional.empty()))
				.visitDuration(Duration.ofMinutes(20)).addOpeningHours(OpeningHours.builder().begin(begin).end(begin.plus(Duration.ofHours(8))).zoneId(ZoneId.of("UTC")).build()).build();
			JSONConfig extension = JSONConfig.builder().keySetting(OptimizationKeySetting.of("key")).textSolution(TextSolution.of("none")).build();
			return OptimizationConfig.of(Optional.of("io"), ImmutableList.of(node), ImmutableList.of(), ImmutableList.of(), ImmutableList.of(),
				Optional.empty(), Optional.empty(), Optional.empty(), Optional.of(extension));
		}

		[Fact]
		public void Bzip2FileReadsBackAsTheConfig()
		{
			string file = System.IO.Path.GetTempFileName();
			OptimizationConfig config = Config();

			new BZip2JsonCoudOptimizationIO().writeConfig(config, file);

			// "BZh" is the bzip2 stream signature, so this shows the file was written compressed
			// and not as plain JSON text.
			Assert.Equal("BZh", System.Text.Encoding.ASCII.GetString(System.IO.File.ReadAllBytes(file), 0, 3));
			Assert.Equal(config, new BZip2JsonCoudOptimizationIO().readConfig(file));
		}

		[Fact]
		public void JsonFileReadsBackAsTheConfig()
		{
			string file = System.IO.Path.GetTempFileName();
			OptimizationConfig config = Config();

			new JsonCloudOptimizationIO().writeConfig(config, file);

			// A plain JSON file starts with the brace of its top-level object.
			Assert.StartsWith("{", System.IO.File.ReadAllText(file));
			Assert.Equal(config, new JsonCloudOptimizationIO().readConfig(file));
		}

		[Fact]
		public void FileThatIsNotBzip2Fails()
		{
			string file = System.IO.Path.GetTempFileName();
			new JsonCloudOptimizationIO().writeConfig(Config(), file);

			// ThrowsAny, because the test pins only the message and not the exception type.
			System.Exception e = Assert.ThrowsAny<System.Exception>(() => new BZip2JsonCoudOptimizationIO().readConfig(file));
			Assert.Contains("BZip2", e.Message);
		}
	}
}
