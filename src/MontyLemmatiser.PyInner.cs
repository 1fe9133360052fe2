using System;

namespace montylingua;

public partial class MontyLemmatiser : java.lang.Object
{
    public partial class _PyInner : org.python.core.PyFunctionTable, org.python.core.PyRunnable
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(10)]
        public _PyInner()
        {
        }

        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            179, 226, 111})]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual org.python.core.PyCode getMain()
        {
            // Constants are prepared lazily: initConstants runs only on a call that finds mainCode
            // null, and later calls return mainCode without running it again.
            if (mainCode == null)
            {
                initConstants();
            }

            return mainCode;
        }

        private static org.python.core.PyCode mainCode;

        // Compiles the module body, src/MontyLemmatiser.py, which the assembly embeds.
        private static void initConstants()
        {
            using var reader = new global::System.IO.StreamReader(typeof(_PyInner).Assembly.GetManifestResourceStream("MontyLemmatiser.py"));
            mainCode = new org.python.core.PyCode(reader.ReadToEnd());
        }
    }
}
