using Xunit;

namespace Client.Tests
{
    public class BuildTests
    {
        [Fact]
        public void ClientAssemblyLoads()
        {
            Assert.Equal("Client", System.Reflection.Assembly.Load("Client").GetName().Name);
        }
    }
}
