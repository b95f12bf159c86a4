using System;

namespace CalroVan
{
    /// <summary>
    /// Libera a memória que as leituras da balança deixam para trás.
    /// </summary>
    public class LimpaMemória
    {
        public void LimpMem()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
