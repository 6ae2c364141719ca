/*
 * Runs three enemy features on hand-built engine objects and prints the results: a gun-shot event
 * fired from a child transform, a model and material picked from an appearance config, and the red
 * eye fade stepped through time. Fill sets the private serialized fields.
 */
#:project ../src/Undying.csproj
using DG.Tweening;
using Undying;
using Undying.AnimationEvent;
using Undying.GameCharacter.Enemy;
using UnityEngine;
using UnityEngine.AddressableAssets;

var zombie = new Transform();
var gunSound = new AudioSource();
zombie.AddComponent<EnemyController>().Fill("gunSound", gunSound);
new Transform { parent = zombie }.AddComponent<EnemyAnimEvent>().GunShot();
Console.WriteLine($"gun sound playing: {gunSound.isPlaying}");

var config = new AppearanceConfigAsset().Fill("configs", new[] { Item("runner", "runner-red", "runner-grey"), Item("crawler", "crawler-green") })
    .Fill("animatorControllerRef", new AssetReference("zombie-animator"));
var (model, material) = config.GetAppearance();
Console.WriteLine($"look: {model.AssetGUID} in {material.AssetGUID}, animator {config.AnimatorControllerRef.AssetGUID}");

MeshRenderer leftEye = new(), rightEye = new();
zombie.AddComponent<RedEyeController>().Fill("leftEye", leftEye).Fill("rightEye", rightEye).Fade();
// Steps of 0.5 are exact in binary floating point, so time takes 0.5, 1, 1.5 and 2, and the loop
// prints four snapshots covering two seconds.
for (var time = 0.5f; time <= 2f; time += 0.5f)
{
    DOTween.Update(0.5f);
    Console.WriteLine($"{time} s: eyes {leftEye.material.GetColor("_Tint")}, {rightEye.material.GetColor("_Tint")}");
}

AppearanceConfigAsset.ConfigItem Item(string model, params string[] materials) => new AppearanceConfigAsset.ConfigItem()
    .Fill("model", new AssetReference(model)).Fill("materials", materials.Select(id => new AssetReference(id)).ToArray());
