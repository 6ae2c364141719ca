/*
 * xUnit checks of the three features the example runs, with private serialized fields set by Fill.
 * The fade test moves time itself by calling DOTween.Update.
 */
using DG.Tweening;
using System.Collections.Generic;
using System.Linq;
using Undying;
using Undying.AnimationEvent;
using Undying.GameCharacter.Enemy;
using UnityEngine;
using UnityEngine.AddressableAssets;
using Xunit;

public class JobTests
{
    [Fact]
    public void GunShotEventFromChildPlaysTheGunSound()
    {
        var zombie = new Transform();
        var gunSound = new AudioSource();
        zombie.AddComponent<EnemyController>().Fill("gunSound", gunSound);
        new Transform { parent = zombie }.AddComponent<EnemyAnimEvent>().GunShot();
        Assert.True(gunSound.isPlaying);
    }

    [Fact]
    public void AppearanceGivesEachModelOnlyItsOwnMaterials()
    {
        var config = new AppearanceConfigAsset().Fill("configs", new[] { Item("a", "a1", "a2"), Item("b", "b1") });
        var materials = new HashSet<string>();
        // Picks are random, so 200 draws make it very unlikely that any of the three materials
        // goes unseen before the count check.
        for (var i = 0; i < 200; i++)
        {
            var (model, material) = config.GetAppearance();
            // Arguments are prefix then value: material "a1" must start with model "a", so the
            // check fails if a model gets another model's material.
            Assert.StartsWith(model.AssetGUID, material.AssetGUID);
            materials.Add(material.AssetGUID);
        }
        Assert.Equal(3, materials.Count);
    }

    [Fact]
    public void EyesFadeFromDarkRedToBlackOverTwoSeconds()
    {
        MeshRenderer leftEye = new(), rightEye = new();
        new Transform().AddComponent<RedEyeController>().Fill("leftEye", leftEye).Fill("rightEye", rightEye).Fade();
        // One second is halfway through the two-second fade; the second update must leave both
        // eyes exactly black.
        DOTween.Update(1f);
        Assert.Equal(0.3745f, leftEye.material.GetColor("_Tint").r, 4);
        DOTween.Update(1f);
        Assert.Equal(new Color(0f, 0f, 0f), leftEye.material.GetColor("_Tint"));
        Assert.Equal(new Color(0f, 0f, 0f), rightEye.material.GetColor("_Tint"));
    }

    private static AppearanceConfigAsset.ConfigItem Item(string model, params string[] materials) => new AppearanceConfigAsset.ConfigItem()
        .Fill("model", new AssetReference(model)).Fill("materials", materials.Select(id => new AssetReference(id)).ToArray());
}
