using Undying.AnimationEvent;
using Undying.GameCharacter.Enemy;
using UnityEngine;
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
}
