namespace TeldeNo
{
    /// <summary>
    /// Direction of a vertical move (Mc_Transform.Move, McxTransform).
    /// </summary>
    public enum MoveType
    {
        Up,
        Down
    }
}
