/*
 * Hosts a Python module named MontyLemmatiser on the Jython runtime. moduleDictInit fills a given
 * module dictionary by running the main code of the nested _PyInner class into it. main instead
 * starts the module as a program through Py.runMain, passing the inner class, the package and
 * property arrays and a list of module names. The static constructor fills those arrays before
 * either entry point can read them, and pyInnerClass is looked up once and then cached.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

using java.lang;

using org.python.core;
using org.python.modules;

namespace montylingua
{
    public partial class MontyLemmatiser : java.lang.Object
    {
        [SpecialName]
        public static void _reset()
        {
        }

        [LineNumberTable(10)]
        internal static Class findClass(string className)
        {
            // The checked ClassNotFoundException is turned into a NoClassDefFoundError that keeps
            // its message, so callers see an Error instead.
            try
            {
                return Class.forName(className);
            }
            catch (ClassNotFoundException e)
            {
                throw new NoClassDefFoundError(e.getMessage());
            }
        }

        [LineNumberTable(5)]
        public MontyLemmatiser()
        {
        }
        
        [LineNumberTable(new byte[] { 182, 43, 122, 114 })]
        public static void moduleDictInit(PyObject po)
        {
            // Setting __name__ first lets the module code read its own name while it runs.
            po.__setitem__("__name__", new PyString("MontyLemmatiser"));
            // The same dictionary serves as both globals and locals, so every top-level name the
            // module defines ends up in po.
            Py.runCode(new MontyLemmatiser._PyInner().getMain(), po, po);
        }

        [Throws(new string[] { "java.lang.Exception" })]
        [LineNumberTable(new byte[] { 182, 48, 106, 104, 107, 127, 160, 230 })]
        public static void main(string[] strArray)
        {
            // The program name goes in slot 0, ahead of the caller's arguments; for example
            // {"a","b"} becomes {"MontyLemmatiser","a","b"}.
            var argv = new string[strArray.Length + 1];
            argv[0] = "MontyLemmatiser";
            Array.Copy(strArray, 0, argv, 1, strArray.Length);
            // The class is looked up by name only on the first call, and later calls reuse the
            // cached field.
            if (pyInnerClass == null)
            {
                pyInnerClass = findClass("montylingua.MontyLemmatiser$_PyInner");
            }
            Py.runMain(pyInnerClass, argv, packages, properties, "montylingua", new string[30]
            {
                "string",
                "random",
                "MontyContextualRuleParser",
                "MontyCommonsense",
                "sre_compile",
                "MontyLexiconFast",
                "sre",
                "sre_constants",
                "MontySettings",
                "MontyUtils",
                "javaos",
                "MontyNLGenerator",
                "__future__",
                "repr",
                "MontyLingua",
                "zlib",
                "MontyLexicalRuleParser",
                "copy_reg",
                "MontyTokenizer",
                "re",
                "javapath",
                "UserDict",
                "MontyExtractor",
                "copy",
                "MontyLexiconCustom",
                "MontyTagger",
                "MontyLemmatiser",
                "MontyREChunker",
                "sre_parse",
                "JMontyLingua"
            });
        }

        [LineNumberTable(new byte[] { 159, 148, 123, 127, 12, 31, 28 })]
        static MontyLemmatiser()
        {
            // The entries form key/value pairs; the builtin-modules key maps the exceptions module
            // to org.python.core.exceptions.
            properties = new string[2]
            {
                "python.modules.builtin",
                "exceptions:org.python.core.exceptions"
            };
            debugProperties = new string[4]
            {
                "python.modules.builtin",
                "exceptions:org.python.core.exceptions",
                "python.options.showJavaExceptions",
                "true"
            };
            // Four package names, each followed by a null entry.
            packages = new string[8]
            {
                "org.python.core",
                null,
                "java.util.zip",
                null,
                "java.lang",
                null,
                "java.io",
                null
            };
        }

        internal static Class pyInnerClass;

        internal static string[] packages;

        internal static string[] properties;

        internal static string[] debugProperties;
    }
}
