/*
 * Mutable value type holding two int fields, cx and cy.
 */
namespace selmero.Support
{
	public struct SIZE
	{
		public int cx;

		public int cy;
	}
}
