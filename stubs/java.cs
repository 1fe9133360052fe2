// Stand-in for the java.lang members that the module calls.
namespace java.lang;

public class Object;

public class Class
{
    internal System.Type type;

    // Java writes a nested class as Outer$Inner, .NET as Outer+Inner.
    public static Class forName(string name) =>
        new() { type = System.Type.GetType(name.Replace('$', '+')) ?? throw new ClassNotFoundException(name) };
}

public class ClassNotFoundException(string message) : System.Exception(message)
{
    public string getMessage() => Message;
}

public class NoClassDefFoundError(string message) : System.Exception(message);
