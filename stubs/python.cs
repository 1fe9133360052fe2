// Stand-in for the Python-on-Java runtime: it hands the module's Python code on to IronPython.
using IronPython.Hosting;
using Microsoft.Scripting;
using Microsoft.Scripting.Hosting;

namespace org.python.modules { }

namespace org.python.core
{
    // A dictionary is an IronPython scope; any other object is held as its IronPython value.
    public class PyObject
    {
        internal readonly object value;

        public PyObject() : this(Py.engine.CreateScope()) { }

        internal PyObject(object value) { this.value = value; }

        public void __setitem__(string key, PyObject item) => ((ScriptScope)value).SetVariable(key, item.value);

        public dynamic __getitem__(string key) => ((ScriptScope)value).GetVariable(key);
    }

    public class PyString(string value) : PyObject(value);

    public class PyCode(string source)
    {
        // Statements, not File: a file takes __name__ from its path and ignores the dictionary's.
        internal readonly CompiledCode code = Py.engine.CreateScriptSourceFromString(source, SourceCodeKind.Statements).Compile();
    }

    public abstract class PyFunctionTable;

    public interface PyRunnable
    {
        PyCode getMain();
    }

    public static class Py
    {
        internal static readonly ScriptEngine engine = Python.CreateEngine();

        // One IronPython scope serves as globals and locals alike.
        public static void runCode(PyCode code, PyObject globals, PyObject locals) => code.code.Execute((ScriptScope)globals.value);

        // The package, property and module lists configure the Java runtime and have no use here.
        public static void runMain(java.lang.Class mainClass, string[] argv, string[] packages, string[] properties, string frozenPackage, string[] modules)
        {
            var list = new IronPython.Runtime.PythonList();
            foreach (var arg in argv) list.append(arg);
            engine.GetSysModule().SetVariable("argv", list);
            var main = new PyObject();
            main.__setitem__("__name__", new PyString("__main__"));
            runCode(((PyRunnable)System.Activator.CreateInstance(mainClass.type)).getMain(), main, main);
        }
    }
}
