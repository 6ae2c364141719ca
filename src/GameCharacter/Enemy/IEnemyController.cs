namespace Undying.GameCharacter.Enemy
{
    /// <summary>
    /// 敵の操作
    /// </summary>
    public interface IEnemyController
    {
        /// <summary>
        /// 発砲
        /// </summary>
        void GunShot();
    }
}
