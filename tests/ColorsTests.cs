using NordaRia.Colors;
using Xunit;

namespace Tests
{
    public class ColorsTests
    {
        [Fact]
        public void EntityColorCollectionGrowsInsertsAndRemovesInOrder()
        {
            var colors = new EntityColorCollection(1);
            for (uint i = 0; i < 5; i++)
                Assert.Equal((int)i + 1, colors.Add(new EntityColor { m_RGBM = i }));
            colors.Insert(1, new EntityColor { m_RGBM = 9 });
            colors.RemoveAt(0);

            Assert.Equal(new uint[] { 9, 1, 2, 3, 4 }, System.Array.ConvertAll(colors.ToArray(), c => c.m_RGBM));
            Assert.Equal(-1, colors.IndexOf(new EntityColor { m_RGBM = 0 }));
        }

        [Fact]
        public void TransparencyCollectionFindsByValue()
        {
            var values = new TransparencyCollection(new[] { new Transparency { mWhole = 3 }, new Transparency { mWhole = 7 } });

            Assert.Equal(1, values.IndexOf(new Transparency { mWhole = 7 }));
            Assert.False(values.Contains(new Transparency { mWhole = 5 }));
        }
    }
}
