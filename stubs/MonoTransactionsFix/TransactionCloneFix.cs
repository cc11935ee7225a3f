// Stand-in fix for a Mono 6.8 System.Transactions fault (not part of the project's code): Transaction.Dispose() on a clone rolls the shared transaction back.
using System;
using System.Runtime.CompilerServices;
using System.Transactions;
using HarmonyLib;

namespace MonoTransactionsFix
{
    /// <summary>
    /// Under Mono 6.8, Transaction.Clone() shares the transaction's state, and Dispose() on any
    /// Transaction object rolls it back while its status is still Active. SqlClient disposes its
    /// clone while the transaction is committing or rolling back (a connection closed inside a
    /// TransactionScope), so the rollback runs again on an ended enlistment and scope.Dispose()
    /// throws even though the server has committed or rolled back. As on .NET Framework,
    /// disposing a clone here only releases it; the transaction itself is unchanged.
    /// Applied once, and only on the Mono runtime.
    /// </summary>
    public static class TransactionCloneFix
    {
        private static readonly object Lock = new object();
        private static readonly ConditionalWeakTable<Transaction, object> Clones = new ConditionalWeakTable<Transaction, object>();
        private static bool _applied;

        /// <summary>
        /// Patches Transaction.Clone and Transaction.Dispose when running on Mono.
        /// </summary>
        public static void Apply()
        {
            lock (Lock)
            {
                if (_applied) return;
                _applied = true;
                if (Type.GetType("Mono.Runtime") == null) return;
                Harmony harmony = new Harmony("MonoTransactionsFix");
                harmony.Patch(AccessTools.Method(typeof(Transaction), "Clone"),
                    postfix: new HarmonyMethod(typeof(TransactionCloneFix), "AfterClone"));
                harmony.Patch(AccessTools.Method(typeof(Transaction), "Dispose"),
                    prefix: new HarmonyMethod(typeof(TransactionCloneFix), "BeforeDispose"));
            }
        }

        private static void AfterClone(Transaction __result)
        {
            if (__result != null)
            {
                Clones.Add(__result, null);
            }
        }

        private static bool BeforeDispose(Transaction __instance)
        {
            object marker;
            // false skips Mono's Dispose (and its rollback) for clones.
            return !Clones.TryGetValue(__instance, out marker);
        }
    }
}
