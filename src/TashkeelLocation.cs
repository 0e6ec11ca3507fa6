/*
 * Pairs one tashkeel character with the integer position recorded for it.
 */
using System.Runtime.CompilerServices;

internal class TashkeelLocation
{
	public char tashkeel;

	public int position;
}
