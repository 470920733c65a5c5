/*
 * Finds each non-abstract control type in the application assembly whose InitializeComponent
 * creates a ComponentResourceManager. It checks that every such type has its embedded .resources
 * and that its designer code runs without throwing. ReadsResources scans the method's IL, and
 * Initialize runs that method on an object whose own constructor is skipped.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jalrirel.VIZDesign;
using Xunit;

namespace JalrirelVIZDesign.Tests
{
    public class ResourceFormsTests
    {
        // The forms and controls whose InitializeComponent builds a ComponentResourceManager (newobj in its IL).
        static bool ReadsResources(Type type)
        {
            var init = type.GetMethod("InitializeComponent", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            byte[] il = init?.GetMethodBody()?.GetILAsByteArray();
            if (il == null) return false;
            // The bound leaves room for the four-byte token that follows the opcode byte.
            for (int i = 0; i + 4 < il.Length; i++)
            {
                // 0x73 may also be a byte inside another instruction's operand; the token read
                // after it may then not resolve, which the catch swallows.
                if (il[i] != 0x73) continue;
                try { if (type.Module.ResolveMethod(BitConverter.ToInt32(il, i + 1))?.DeclaringType == typeof(ComponentResourceManager)) return true; }
                catch (ArgumentException) { }
            }
            return false;
        }

        // Runs only the designer half: the base control is built, then the type's own InitializeComponent (so that
        // what the form's constructor does besides, e.g. showing the runner's version, stays out of it).
        static void Initialize(Type type)
        {
            // GetUninitializedObject skips the type's own constructor, so the base constructor is
            // invoked on the object to make it a working Control before InitializeComponent runs.
            var control = (Control)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(type);
            type.BaseType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(control, null);
            try { type.GetMethod("InitializeComponent", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Invoke(control, null); }
            finally { control.Dispose(); }
        }

        [Fact]
        public void EveryFormWithResourcesFindsThemAll()
        {
            var types = typeof(MainForm).Assembly.GetTypes().Where(t => typeof(Control).IsAssignableFrom(t) && !t.IsAbstract && ReadsResources(t)).ToList();
            // The count is pinned, so adding or removing a resource manager in any form changes
            // it.
            Assert.Equal(49, types.Count);
            var failed = types.Select(t =>
            {
                // The full type name plus ".resources" is the name under which
                // ComponentResourceManager looks for a type's resources.
                if (t.Assembly.GetManifestResourceInfo(t.FullName + ".resources") == null) return t.Name + ": no resources";
                try { Initialize(t); return null; }
                catch (TargetInvocationException e) { return t.Name + ": " + e.InnerException; }
            }).Where(s => s != null);
            Assert.True(!failed.Any(), string.Join("\n", failed));
        }
    }
}
