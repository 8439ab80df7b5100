/// <summary>
/// An internal value type that bundles an int index, a float distance and a name.
/// </summary>
internal struct casthit
{
    public int index;
    public float distance;
    public string name;
}
