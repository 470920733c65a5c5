/*
 * Supplies assemblies the runtime cannot find on its own by handling AppDomain.AssemblyResolve.
 * Register attaches OnAssemblyResolve once, and each request then tries three sources in turn: a
 * cache of earlier results, the assemblies already loaded, and a manifest resource of this
 * assembly whose name is derived from the requested short name. Resource bytes are loaded from
 * memory, or written to a temp file and loaded from disk when that fails. Both static tables are
 * shared by all requests and touched only under one lock.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Runtime.CompilerServices;

namespace EmbeddedAssemblies {
    internal class EmbeddedAssemblyResolver {
        private static Hashtable loadedAssemblies = new Hashtable();
        /// <summary>
        /// Holds temp paths this process has already tried to write, so a file found on disk is
        /// rewritten only the first time it is needed.
        /// </summary>
        private static Hashtable extractedFiles = new Hashtable();
        /// <summary>
        /// Makes Register idempotent, so the handler is attached once even though EntryPoint calls
        /// it twice.
        /// </summary>
        private static bool registered = false;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Register() {
            if (!registered) {
                registered = true;
                System.AppDomain currentDomain = AppDomain.CurrentDomain;
                currentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args) {
            // The lock serializes resolves, so the cache check here and the Add calls below cannot
            // race; Hashtable.Add throws on a duplicate key.
            lock (loadedAssemblies) {
                string str = args.Name.Trim();
                object cached = loadedAssemblies[str];
                if (cached != null) {
                    return (Assembly) cached;
                }
                try {
                    string assemblyName = GetShortName(str);
                    Assembly[] assemblies = System.AppDomain.CurrentDomain.GetAssemblies();
                    for (int i = 0; i < assemblies.Length; i++) {
                        if (assemblies[i].GetName().Name.ToUpper() == assemblyName.ToUpper()) {
                            return assemblies[i];
                        }
                    }
                } catch {
                }
                try {
                    RSACryptoServiceProvider.UseMachineKeyStore = true;
                    string name = GetShortName(str);
                    byte[] bytes = System.Text.Encoding.Unicode.GetBytes(name);
                    // The resource name is the string from ol99ukmDA(208678) followed by Base64
                    // text of what L4h818p6n returns for the UTF-16 bytes of the short name.
                    string s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(208678) + System.Convert.ToBase64String(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.L4h818p6n(bytes));
                    Stream manifestResourceStream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(s);
                    if (manifestResourceStream != null) {
                        try {
                            BinaryReader reader = new BinaryReader(manifestResourceStream);
                            reader.BaseStream.Position = 0L;
                            byte[] array = new byte[manifestResourceStream.Length];
                            reader.Read(array, 0, array.Length);
                            reader.Close();
                            bool flag = false;
                            Assembly assembly2 = null;
                            // Only FileLoadException and BadImageFormatException fall back to
                            // disk; any other exception reaches the catch below and the method
                            // returns null.
                            try {
                                assembly2 = Assembly.Load(array);
                            } catch (FileLoadException) {
                                flag = true;
                            } catch (BadImageFormatException) {
                                flag = true;
                            }
                            if (flag) {
                                string path = Path.Combine(Path.GetTempPath(), s);
                                string fileName = Path.Combine(path, name + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(208710));
                                // Writes when the file is missing, or when it exists but this
                                // process has not written it yet.
                                if (!System.IO.File.Exists(fileName) || !extractedFiles.ContainsKey(fileName)) {
                                    try {
                                        // The path is marked before writing; if the write fails,
                                        // LoadFile below throws and the request ends with null.
                                        extractedFiles[fileName] = null;
                                        if (!Directory.Exists(Path.GetDirectoryName(fileName))) {
                                            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                                        }
                                        FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                                        stream.Write(array, 0, array.Length);
                                        stream.Close();
                                    } catch {
                                    }
                                }
                                assembly2 = Assembly.LoadFile(fileName);
                                loadedAssemblies.Add(str, assembly2);
                            } else {
                                loadedAssemblies.Add(str, assembly2);
                            }
                            return assembly2;
                        } catch (Exception) {
                        }
                    }
                    return null;
                } catch (Exception) {
                    return null;
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetShortName(string fullName) {
            string str = fullName.Trim();
            int index = str.IndexOf(',');
            if (index >= 0) {
                str = str.Substring(0, index);
            }
            return str;
        }
    }
}
