/*
 * Names six wave shapes; Sin comes first, so it is the default (zero) value.
 */
namespace zenrelio.LucidScribe
{
	public enum WaveType
	{
		Sin,
		SawTooth,
		Square,
		Triangle,
		Sweep,
		Pink
	}
}
