/*
 * Attaches the assembly resolver from both the static constructor and Main before Program.Main
 * runs; the registered flag makes the repeat call do nothing.
 */
using System;
using System.Runtime.CompilerServices;

internal sealed class EntryPoint
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    [STAThread]
    private static void Main(string[] args)
    {
        EmbeddedAssemblies.EmbeddedAssemblyResolver.Register();
        Jalrirel.VIZDesign.Program.Main(args);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static EntryPoint()
    {
        EmbeddedAssemblies.EmbeddedAssemblyResolver.Register();
    }
}
