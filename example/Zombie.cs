#:project ../src/Undying.csproj
using Undying.AnimationEvent;
using Undying.GameCharacter.Enemy;
using UnityEngine;

var zombie = new Transform();
var gunSound = new AudioSource();
zombie.AddComponent<EnemyController>().Fill("gunSound", gunSound);
new Transform { parent = zombie }.AddComponent<EnemyAnimEvent>().GunShot();
Console.WriteLine($"gun sound playing: {gunSound.isPlaying}");
