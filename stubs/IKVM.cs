// Stand-in for IKVM's attributes: they hold nothing.
namespace IKVM.Attributes;

public class LineNumberTableAttribute : System.Attribute
{
    public LineNumberTableAttribute(ushort line) { }

    public LineNumberTableAttribute(byte[] table) { }
}

public class ThrowsAttribute : System.Attribute
{
    public ThrowsAttribute(string[] classes) { }
}
