/*
 * Either runs a JSON config named by the first argument, or builds three stops and two drivers
 * with the helpers below and checks them into one config, then prints it. The built config is
 * written as JSON text and as a BZip2 file, each read back and compared with equals, before it is
 * run. Run starts the optimization, waits for the finished config and prints the text solution
 * held by its JSON extension.
 */
using com.draravan.jopt.config.json.framework;
using com.draravan.jopt.config.json.io;
using com.draravan.jopt.config.json.types;
using com.draravan.jopt.config.types;
using com.google.common.collect;
using java.time;
using java.util;
using tec.units.ri.quantity;
using tec.units.ri.unit;

// The library's example: a small tour config built in code, checked and printed.
public static class Program
{
	/// <summary>
	/// The zone that every opening and working window in the example is tied to, while At builds
	/// the instants themselves in UTC.
	/// </summary>
	private static readonly ZoneId Berlin = ZoneId.of("Europe/Berlin");

	/// <summary>
	/// Turns a clock time such as "08:00" into the instant "…T08:00:00Z" of one fixed day, so every
	/// window in the example lies on the same day.
	/// </summary>
	private static Instant At(string time)
	{
		return Instant.parse("2030-05-06T" + time + ":00Z");
	}

	/// <summary>
	/// A stop with a 20-minute visit and one opening window and no load, which is why Dueren, with
	/// its load of 20, is built inline below.
	/// </summary>
	private static Node Stop(string id, double latitude, double longitude, string opens, string closes)
	{
		return Node.builder().id(id)
			.type(GeoNode.of(Position.builder().latitude(latitude).longitude(longitude).build(), Optional.empty()))
			.visitDuration(Duration.ofMinutes(20))
			.addOpeningHours(OpeningHours.of(At(opens), At(closes), Berlin))
			.build();
	}

	/// <summary>
	/// A driver with capacity 100, at most nine hours of time, and working hours from 06:00 to
	/// 16:00 on the example's day.
	/// </summary>
	private static Resource Driver(string id, double latitude, double longitude)
	{
		return Resource.builder().id(id)
			.type(CapacityResource.of())
			.position(Position.builder().latitude(latitude).longitude(longitude).build())
			.maxTime(Duration.ofHours(9))
			.maxDistance(Quantities.getQuantity(java.lang.Double.valueOf(400000), Units.sdy))
			.addWorkingHours(WorkingHours.builder().begin(At("06:00")).end(At("16:00")).zoneId(Berlin).build())
			.addCapacity(100)
			.build();
	}

	public static void Main(string[] args)
	{
		// Given a JSON config file, run that one instead.
		if (args.Length > 0)
		{
			// The file's JSON is read as a RestOptimization and turned into a config, and the
			// return skips the built example.
			Run(((RestOptimization)JSONOptimization.getMapper().readValue(System.IO.File.ReadAllText(args[0]), ikvm.@internal.ClassLiteral<RestOptimization>.Value)).asConfig());
			return;
		}

		List nodes = ImmutableList.of(
			Stop("Koeln", 50.9333, 6.95, "08:00", "12:00"),
			Stop("Essen", 51.45, 7.0167, "09:00", "15:00"),
			Node.builder().id("Dueren")
				.type(GeoNode.of(Position.builder().latitude(50.8).longitude(6.4833).build(), Optional.empty()))
				.visitDuration(Duration.ofMinutes(30))
				.addOpeningHours(OpeningHours.of(At("10:00"), At("14:00"), Berlin))
				.addLoad(20)
				.build());
		List resources = ImmutableList.of(Driver("Jack", 50.775346, 6.083887), Driver("John", 51.2277, 6.7735));

		// OptimizationConfig.of checks the whole config and throws IllegalConfigException on errors.
		OptimizationConfig config = OptimizationConfig.of(Optional.of("Example"), nodes, resources, ImmutableList.of(),
			ImmutableList.of(), Optional.empty(), Optional.empty(), Optional.empty(),
			Optional.of(JSONConfig.builder().keySetting(OptimizationKeySetting.of("public")).build()));
		System.Console.WriteLine(config);

		// The same config as JSON, read back.
		string json = JSONOptimization.asJSON(config);
		System.Console.WriteLine(json);
		RestOptimization read = (RestOptimization)JSONOptimization.getMapper().readValue(json, ikvm.@internal.ClassLiteral<RestOptimization>.Value);
		System.Console.WriteLine("Read back equal: " + read.asConfig().equals(config));

		// Written to a BZip2 file and read back.
		string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "example-config.json.bz2");
		new BZip2JsonCoudOptimizationIO().writeConfig(config, file);
		System.Console.WriteLine("File read back equal: " + new BZip2JsonCoudOptimizationIO().readConfig(file).equals(config));

		Run(config);
	}

	// Runs the config and prints the finished config's text solution.
	private static void Run(OptimizationConfig config)
	{
		OptimizationConfig finished = (OptimizationConfig)new JSONOptimization().startAsynchConfigFuture(config).get();
		System.Console.WriteLine(((TextSolution)((JSONConfig)finished.extension().get()).textSolution().get()).textSolution());
	}
}
