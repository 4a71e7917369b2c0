/*
 * Tests MultiLangu loading its texts from a language XML file and switching between languages.
 * Every test works on a temporary copy of the shipped MainLanguage.xml, because ChangeLanguage
 * saves the chosen language into the file, as a second instance reading it shows. xUnit creates a
 * new class instance for each test, so each test gets its own copy, removed in Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace VELNELIN.CommonLib.Tests
{
    public class LanguageTests : IDisposable
    {
        // A copy of the shipped language file, so that saving a language leaves the original alone.
        private readonly string mFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");

        public LanguageTests()
        {
            // Throws if the output folder lacks MainLanguage.xml, failing every test in the class.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MainLanguage.xml"), mFile);
        }

        public void Dispose()
        {
            File.Delete(mFile);
        }

        [Fact]
        public void InputResourceLoadsTheSavedLanguage()
        {
            var language = new MultiLangu();

            // The shipped file's saved language yields the Chinese texts checked below.
            Assert.Equal(ResStatus.OK, language.InputResource(mFile));

            Assert.Equal("登录", language.Login);
            Assert.Equal("用户列表", language.User + language.List);
            Assert.Equal("该ID已被使用。", language.IDUsed);
        }

        [Fact]
        public void ChangeLanguageSwitchesTheTextsAndIsSaved()
        {
            var language = new MultiLangu();
            language.InputResource(mFile);

            Assert.Equal(ResStatus.OK, language.ChangeLanguage(LanguageType.English));
            Assert.Equal("Login", language.Login);
            Assert.Equal("Convexity", language.Convexity);
            Assert.Equal("The password is wrong.", language.PasswordErr);

            var next = new MultiLangu();
            // A new instance reading the file gets English, which shows the switch was written to
            // the file.
            Assert.Equal(ResStatus.OK, next.InputResource(mFile));
            Assert.Equal("Password", next.Password);

            Assert.Equal(ResStatus.OK, next.ChangeLanguage(LanguageType.Chinese));
            Assert.Equal("密码", next.Password);
            Assert.Equal("凸度", next.Convexity);
        }

        [Theory]
        [InlineData(LanguageType.Russian, "Вход", "Неверный пароль.")]
        [InlineData(LanguageType.German, "Anmelden", "Das Passwort ist falsch.")]
        public void RussianAndGermanComeFromTheirSectionsWithEveryText(LanguageType type, string login, string passwordErr)
        {
            var language = new MultiLangu();
            language.InputResource(mFile);

            Assert.Equal(ResStatus.OK, language.ChangeLanguage(type));
            Assert.Equal(login, language.Login);
            Assert.Equal(passwordErr, language.PasswordErr);

            var next = new MultiLangu();
            Assert.Equal(ResStatus.OK, next.InputResource(mFile));
            Assert.Equal(login, next.Login);
            // Every public string property must be non-empty after reloading, so each text exists
            // in that language's section; text.Name labels the failing property.
            foreach (PropertyInfo text in typeof(MultiLangu).GetProperties().Where(p => p.PropertyType == typeof(string)))
                Assert.False(string.IsNullOrEmpty((string)text.GetValue(next)), text.Name);
        }

        [Fact]
        public void AMissingFileIsAParamErr()
        {
            var language = new MultiLangu();

            Assert.Equal(ResStatus.ParamErr, language.InputResource(mFile + ".missing"));
            // Without a loaded file, switching language is refused too.
            Assert.Equal(ResStatus.ParamErr, language.ChangeLanguage(LanguageType.English));
        }
    }
}
