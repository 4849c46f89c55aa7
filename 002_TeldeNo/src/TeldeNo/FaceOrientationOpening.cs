namespace TeldeNo
{
    /// <summary>
    /// Which side face of an opening's host wall is meant.
    /// </summary>
    public enum FaceOrientationOpening
    {
        inside,
        outside
    }
}
