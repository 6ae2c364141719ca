/*
 * Relays an animation event's gun shot to an enemy controller found among the parent's children.
 */
using Undying.GameCharacter.Enemy;
using UnityEngine;

namespace Undying.AnimationEvent
{
    public class EnemyAnimEvent : MonoBehaviour
    {
        private IEnemyController enemy;
        
        private void Start()
        {
        }

        /// <summary>
        /// アニメーションイベント用の発砲
        /// </summary>
        public void GunShot()
        {
            if (this.enemy == null)
            {
                // Looked up once on the first shot, then cached in the field.
                this.enemy = this.transform.parent.GetComponentInChildren<IEnemyController>();
            }
            this.enemy.GunShot();
        }
    }
}
