/// <summary>
/// Declares thirteen touch positions: nine screen regions plus fire, Gun, Zoom and Slider.
/// </summary>
public enum TouchPosition
{
    Top,
    Middle,
    Bottom,
    TopLeft,
    TopRight,
    MiddleLeft,
    MiddleRight,
    BottomLeft,
    BottomRight,
    fire,
    Gun,
    Zoom,
    Slider
}
