/// <summary>
/// Holds one shared T per closed type, built with T's parameterless constructor.
/// </summary>
public class SingletonBase<T> where T : new()
{
    public static T Instance { get; } = new T();
}
