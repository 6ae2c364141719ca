/*
 * Holds zombie appearance options: GetAppearance picks one ConfigItem at random, then one material
 * from that item's own list, and returns both references, while an animator controller reference
 * is exposed separately.
 */
using UnityEngine;
using UnityEngine.AddressableAssets;

namespace Undying
{
    [CreateAssetMenu(menuName = "Undying/Zombie/AppearanceConfig")]
    public class AppearanceConfigAsset : ScriptableObject
    {
        [SerializeField] private ConfigItem[] configs;
        [SerializeField] private AssetReference animatorControllerRef;

        /// <summary>
        /// アニメーターコントローラー預かる
        /// </summary>
        public AssetReference AnimatorControllerRef => animatorControllerRef;

        /// <summary>
        /// 生成タイプ
        /// </summary>
        public enum GenerateType
        {
            First,  // 最初から一つだけ
            Random  // ランダム
        }

        /// <summary>
        /// ランダムでゾンビの見た目を取ってくる
        /// </summary>
        /// <returns>モデルのアセットリファレンスとマテリアルのアセットリファレンス</returns>
        public (AssetReference, AssetReference) GetAppearance()
        {
            // Integer Random.Range excludes the upper bound, so with three configs the index is 0,
            // 1 or 2; an empty array gives index 0 and the indexing throws.
            var config = this.configs[Random.Range(0, this.configs.Length)];
            return (config.Model, config.GetMaterial());
        }

        /// <summary>
        /// ゾンビの見た目情報
        /// </summary>
        [System.Serializable]
        public class ConfigItem
        {
            [SerializeField] private AssetReference model;
            /// <summary>
            /// Each material is drawn independently of the model, so the same model can come back
            /// with a different material.
            /// </summary>
            [SerializeField] private AssetReference[] materials;
            
            /// <summary>
            /// モデルリファレンス
            /// </summary>
            public AssetReference Model => this.model;
            
            /// <summary>
            /// マテリアルリファレンス
            /// </summary>
            public AssetReference GetMaterial() => this.materials[Random.Range(0, this.materials.Length)];
        }
    }
}
