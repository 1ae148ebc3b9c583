using System;
using System.Reflection;
using dorraVan;

namespace Dalrilin.Tests
{
    /// Builds a configuration root with every table present and empty, as the server sends one,
    /// and loads it into RootData through the wire.
    static class Config
    {
        public static RootInfo Empty()
        {
            var root = new RootInfo();
            foreach (var f in typeof(RootInfo).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (f.FieldType.IsGenericType && f.GetValue(root) == null)
                    f.SetValue(root, Activator.CreateInstance(f.FieldType));
            return root;
        }

        public static void Load(RootInfo root)
        {
            RootData.Preload(Wire.Written(root));
            if (!RootData.Reload())
                throw new InvalidOperationException("no configuration loaded");
        }
    }
}
