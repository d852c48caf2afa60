/*
 * Checks that handlers added to ModuleUninitializer._ModuleUninitializer run only when their
 * AppDomain unloads, newest first. They are added inside a child domain and append to a temporary
 * file whose path travels in the domain's data slot, so the outcome can still be read after the
 * domain is gone.
 */
using System;
using System.IO;
using RuntimeSupport;
using Xunit;

namespace SafetyCRC.Tests
{
    public class ModuleUninitializerTests
    {
        private static void Write(string text)
        {
            File.AppendAllText((string)AppDomain.CurrentDomain.GetData("log"), text);
        }

        private static void AddTwoHandlers()
        {
            ModuleUninitializer._ModuleUninitializer.AddHandler((s, e) => Write("first "));
            ModuleUninitializer._ModuleUninitializer.AddHandler((s, e) => Write("second "));
        }

        [Fact]
        public void HandlersRunNewestFirstWhenTheDomainUnloads()
        {
            var log = Path.GetTempFileName();
            var domain = AppDomain.CreateDomain("child", null, new AppDomainSetup { ApplicationBase = Walk.Folder });
            domain.SetData("log", log);
            domain.DoCallBack(AddTwoHandlers);
            // Nothing has run yet while the child domain is still loaded.
            Assert.Equal("", File.ReadAllText(log));

            AppDomain.Unload(domain);
            Assert.Equal("second first ", File.ReadAllText(log));
            File.Delete(log);
        }
    }
}
