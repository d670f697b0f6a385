/*
 * Declares an empty class passed as ImportLocation's handle and flags arguments.
 */
namespace torneTec.EIF
{
	public class Container
	{
	}
}
