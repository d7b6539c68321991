using com.draravan.jopt.config.types;
using com.google.common.collect;
using java.time;
using java.util;
using tec.units.ri.quantity;
using tec.units.ri.unit;

// The library's example: a small tour config built in code, checked and printed.
public static class Program
{
	private static readonly ZoneId Berlin = ZoneId.of("Europe/Berlin");

	private static Instant At(string time)
	{
		return Instant.parse("2030-05-06T" + time + ":00Z");
	}

	private static Node Stop(string id, double latitude, double longitude, string opens, string closes)
	{
		return Node.builder().id(id)
			.type(GeoNode.of(Position.builder().latitude(latitude).longitude(longitude).build(), Optional.empty()))
			.visitDuration(Duration.ofMinutes(20))
			.addOpeningHours(OpeningHours.of(At(opens), At(closes), Berlin))
			.build();
	}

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

	public static void Main()
	{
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
			ImmutableList.of(), Optional.empty(), Optional.empty(), Optional.empty(), Optional.empty());
		System.Console.WriteLine(config);
	}
}
