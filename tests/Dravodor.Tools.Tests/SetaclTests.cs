using System;
using Xunit;

namespace Dravodor.Tools.Tests
{
    public class SetaclTests
    {
        [Theory]
        [InlineData("")]
        [InlineData("/tid:00000000-0000-0000-0000-000000000000 /p:.")]
        public void BezArgumentowLubZInnymTidNicNieRobiIKonczySieZerem(string argumenty)
        {
            var args = argumenty.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(0, AppDomain.CurrentDomain.ExecuteAssembly(typeof(setacl.Program).Assembly.Location, args));
        }
    }
}
