/// <summary>
/// Holds the 1-based level number that a level video applies to.
/// </summary>
public class Zenritro_ActionsForAllPrefabs
{
	public static int _VideoForLevel;
}
