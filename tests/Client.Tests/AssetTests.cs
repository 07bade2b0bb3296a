/*
 * Checks three asset helpers: the index-to-name path mapping file, the bundle file name built for
 * an asset, and the object pool's registration under the root node.
 */
using System.IO;
using Common;
using Xunit;

namespace Client.Tests
{
    public class AssetTests
    {
        [Fact]
        public void MappingFileTurnsIndexedPathsIntoRealOnes()
        {
            string file = Path.GetTempFileName();
            // A blank line comes before Late#c, and the second assertion expects c to stay
            // unmapped, so entries after a blank line are not loaded.
            File.WriteAllText(file, "Assets#a\nResources#b\n\nLate#c\n");
            try
            {
                AssetsPathMapping mapping = new AssetsPathMapping();
                Assert.True(mapping.Load(file));
                // Only the indexed parts a and b are replaced, by Assets and Resources; the rest
                // of the path is kept.
                Assert.Equal("Assets/Resources/Model/hero.prefab", mapping.ConvertPath("a/b/Model/hero.prefab"));
                Assert.Equal("c/x.prefab", mapping.ConvertPath("c/x.prefab"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void BundleFileNameIsTheSameOnEveryRun()
        {
            // A fixed literal, so the number in the name must come out the same in every process.
            Assert.Equal(FileUtils.GetAssetRoot() + "/Assets/Resources/UI/Panel.prefab-1628240636.unity3d",
                AssetsUtils.GetFullPath("UI/Panel", ".prefab"));
        }

        [Fact]
        public void PoolIsCreatedOnceUnderThePoolNode()
        {
            Root.Initialize();
            GameObjectPool.Instance.Initialize();
            SpawnPool pool = GameObjectPool.Instance.GetPool(PoolName.VFX);
            Assert.Same(pool, GameObjectPool.Instance.GetPool("VFX"));
            Assert.Same(pool.transform, Root.root.FindChild("[GameObjectPool]/VFX"));
        }
    }
}
