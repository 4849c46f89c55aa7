namespace TeldeNo
{
    /// <summary>Whether a parameter sits on the instance or on its type.</summary>
    public enum ParameterHost { Instance = 0, Type = 1 }
}
