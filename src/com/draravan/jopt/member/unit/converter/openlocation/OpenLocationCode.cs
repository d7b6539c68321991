using java.lang;

namespace com.draravan.jopt.member.unit.converter.openlocation
{
	// Encodes a position as an Open Location Code ("plus code"), following the public
	// specification: latitude is clipped to [-90, 90], longitude normalised to [-180, 180), the
	// first 10 digits are five latitude/longitude pairs in base 20, further digits refine a 4 x 5
	// grid, a '+' follows the eighth digit and codes shorter than 8 digits are padded with '0'.
	public sealed class OpenLocationCode : Object
	{
		private const string CODE_ALPHABET = "23456789CFGHJMPQRVWX";

		private const char SEPARATOR = '+';

		private const int SEPARATOR_POSITION = 8;

		private const char PADDING_CHARACTER = '0';

		private const int ENCODING_BASE = 20;

		private const int MIN_DIGIT_COUNT = 2;

		private const int MAX_DIGIT_COUNT = 15;

		private const int PAIR_CODE_LENGTH = 10;

		private const int GRID_CODE_LENGTH = MAX_DIGIT_COUNT - PAIR_CODE_LENGTH;

		private const int GRID_COLUMNS = 4;

		private const int GRID_ROWS = 5;

		private const int LATITUDE_MAX = 90;

		private const int LONGITUDE_MAX = 180;

		// 20^3 * 5^5 and 20^3 * 4^5: one unit is the size of a cell of a 15-digit code.
		private const long LAT_INTEGER_MULTIPLIER = 8000L * 3125L;

		private const long LNG_INTEGER_MULTIPLIER = 8000L * 1024L;

		private OpenLocationCode()
		{
		}

		public static string encode(double latitude, double longitude)
		{
			return encode(latitude, longitude, PAIR_CODE_LENGTH);
		}

		public static string encode(double latitude, double longitude, int codeLength)
		{
			codeLength = global::System.Math.Min(codeLength, MAX_DIGIT_COUNT);
			if (codeLength < MIN_DIGIT_COUNT || codeLength < PAIR_CODE_LENGTH && codeLength % 2 == 1)
			{
				throw new IllegalArgumentException("Illegal code length " + codeLength);
			}
			latitude = global::System.Math.Min(global::System.Math.Max(latitude, -LATITUDE_MAX), LATITUDE_MAX);
			longitude = normalizeLongitude(longitude);
			// Latitude 90 lies on the upper edge of the last cell; move it just inside.
			if (latitude == LATITUDE_MAX)
			{
				latitude -= 0.9 * latitudePrecision(codeLength);
			}
			// Integer arithmetic in units of the finest cell avoids floating point drift; the
			// rounding to 6 decimals before truncation absorbs representation errors such as
			// 0.30000000000000004.
			long latVal = (long)(global::System.Math.Round((latitude + LATITUDE_MAX) * LAT_INTEGER_MULTIPLIER * 1e6, global::System.MidpointRounding.AwayFromZero) / 1e6);
			long lngVal = (long)(global::System.Math.Round((longitude + LONGITUDE_MAX) * LNG_INTEGER_MULTIPLIER * 1e6, global::System.MidpointRounding.AwayFromZero) / 1e6);
			char[] reversed = new char[MAX_DIGIT_COUNT + 1];
			int length = 0;
			if (codeLength > PAIR_CODE_LENGTH)
			{
				for (int i = 0; i < GRID_CODE_LENGTH; i++)
				{
					reversed[length++] = CODE_ALPHABET[(int)(latVal % GRID_ROWS * GRID_COLUMNS + lngVal % GRID_COLUMNS)];
					latVal /= GRID_ROWS;
					lngVal /= GRID_COLUMNS;
				}
			}
			else
			{
				latVal /= 3125L;
				lngVal /= 1024L;
			}
			for (int i = 0; i < PAIR_CODE_LENGTH / 2; i++)
			{
				reversed[length++] = CODE_ALPHABET[(int)(lngVal % ENCODING_BASE)];
				reversed[length++] = CODE_ALPHABET[(int)(latVal % ENCODING_BASE)];
				latVal /= ENCODING_BASE;
				lngVal /= ENCODING_BASE;
				if (i == 0)
				{
					reversed[length++] = SEPARATOR;
				}
			}
			char[] code = new char[length];
			for (int i = 0; i < length; i++)
			{
				code[i] = reversed[length - 1 - i];
			}
			for (int i = codeLength; i < SEPARATOR_POSITION; i++)
			{
				code[i] = PADDING_CHARACTER;
			}
			return new string(code, 0, global::System.Math.Max(SEPARATOR_POSITION + 1, codeLength + 1));
		}

		private static double normalizeLongitude(double longitude)
		{
			if (longitude >= -LONGITUDE_MAX && longitude < LONGITUDE_MAX)
			{
				return longitude;
			}
			const int circle = 2 * LONGITUDE_MAX;
			return (longitude % circle + circle + LONGITUDE_MAX) % circle - LONGITUDE_MAX;
		}

		private static double latitudePrecision(int codeLength)
		{
			if (codeLength <= PAIR_CODE_LENGTH)
			{
				return global::System.Math.Pow(ENCODING_BASE, codeLength / -2 + 2);
			}
			return global::System.Math.Pow(ENCODING_BASE, -3) / global::System.Math.Pow(GRID_ROWS, codeLength - PAIR_CODE_LENGTH);
		}
	}
}
