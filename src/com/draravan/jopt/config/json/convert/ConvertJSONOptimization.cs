/*
 * Exports an optimization as a JSONConfig whose only content here is a text solution. toConfig
 * passes the shared TextSolutionFunction to the export target's matchOptimization and casts the
 * returned value to TextSolution. The function casts its input down to IJSONOptimization and
 * renders that optimization's latest result as text.
 */
namespace com.draravan.jopt.config.json.convert
{
	using Optional = java.util.Optional;

	using ExportTarget = com.draravan.jopt.config.convert.ExportTarget;
	using Result = com.draravan.jopt.config.convert.Result;
	using IJSONOptimization = com.draravan.jopt.config.json.framework.IJSONOptimization;
	using JSONConfig = com.draravan.jopt.config.json.types.JSONConfig;
	using TextSolution = com.draravan.jopt.config.json.types.TextSolution;
	using IOptimization = com.draravan.jopt.framework.body.IOptimization;
	using IOptimizationResult = com.draravan.jopt.framework.outcomewrapper.IOptimizationResult;

	public class ConvertJSONOptimization
	{
		/// <summary>
		/// One stateless instance is shared by every toConfig call.
		/// </summary>
		private static readonly java.util.function.Function JSON_LATEST_RESULT_TEXT_SOLUTION_FUNC = new TextSolutionFunction();

		private ConvertJSONOptimization()
		{
		}

		public static Result toConfig(ExportTarget et)
		{
			// A value returned by matchOptimization that is not a TextSolution fails this cast.
			return Result.success(JSONConfig.builder()
				.textSolution((TextSolution)et.matchOptimization(JSON_LATEST_RESULT_TEXT_SOLUTION_FUNC))
				.build());
		}

		private static TextSolution toTextSolutionOfOptimization(IOptimization a)
		{
			// An optimization that does not implement IJSONOptimization makes this cast throw
			// InvalidCastException.
			return toTextSolution((IJSONOptimization)a);
		}

		private static TextSolution toTextSolution(IJSONOptimization a)
		{
			Optional aOpt;
			string textSolution;
			// The text is the result's ToString when latest() holds one. Otherwise it is the fixed
			// text NOT AVAILABLE, for example before any run has finished.
			if ((aOpt = a.latest()).isPresent())
				textSolution = ((IOptimizationResult)aOpt.get()).ToString();
			else
				textSolution = "NOT AVAILABLE";

			return TextSolution.builder()
				.textSolution(textSolution).build();
		}

		private sealed class TextSolutionFunction : java.util.function.Function
		{
			public object apply(object a)
			{
				return ConvertJSONOptimization.toTextSolutionOfOptimization((IOptimization)a);
			}

			public java.util.function.Function compose(java.util.function.Function a)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, a);
			}

			public java.util.function.Function andThen(java.util.function.Function a)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, a);
			}
		}
	}

}
