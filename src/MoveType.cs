/// <summary>
/// How a speed changes: held, rising to a final speed, or falling to it.
/// </summary>
public enum MoveType
{
    ConstantSpeed,
    AddSpeed,
    SubSpeed
}
