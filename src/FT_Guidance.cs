/// <summary>
/// The direction a floating fight text drifts in (Ft_HUDText.Create, Ft_Text.movement).
/// </summary>
public enum FT_Guidance
{
	Up,
	Down,
	Left,
	Right,
	RightUp,
	RightDown,
	LeftUp,
	LeftDown
}
