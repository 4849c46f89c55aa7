/*
 * Classifies a parameter as Input, Output or Other; Input (0) is the default value.
 */
namespace McProcessor
{
	internal enum BCParameterType
	{
		Input = 0,
		Output = 1,
		Other = 2
	}
}
