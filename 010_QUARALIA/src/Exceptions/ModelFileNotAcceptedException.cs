/*
 * Exception that carries only a message, derived from the common base exception.
 */
namespace QUARALIA.Exceptions
{
	public class ModelFileNotAcceptedException : DalnoBexException
	{
		/// <inheritdoc />
		public ModelFileNotAcceptedException(string message) : base(message)
		{
		}
	}
}
