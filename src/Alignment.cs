/// <summary>
/// Declares seven alignment values, starting with None; no behaviour attaches here.
/// </summary>
public enum Alignment
{
    None,
    LeftTop,
    RightTop,
	LeftBot,
    RightBot,
	MiddleTop,
    MiddleBot
}
