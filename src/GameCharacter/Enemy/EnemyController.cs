/*
 * Enemy behaviour whose gun shot plays the AudioSource set in its serialized field, fulfilling the
 * IEnemyController contract.
 */
using UnityEngine;

namespace Undying.GameCharacter.Enemy
{
    /// <summary>
    /// 敵の操作
    /// </summary>
    public class EnemyController : MonoBehaviour, IEnemyController
    {
        [SerializeField] private AudioSource gunSound;

        /// <summary>
        /// 銃の音を鳴らして発砲
        /// </summary>
        public void GunShot() => this.gunSound.Play();
    }
}
