/// <summary>
/// Holds one static AS_Environment reference that any code can read or assign.
/// </summary>
public static class AS_SniperKit
{
	public static AS_Environment Environment;
}
