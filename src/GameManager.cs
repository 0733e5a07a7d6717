/*
 * Keeps the first woken GameManager as the shared instance and shows the coin total on its text
 * when UpdateReward is called.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DRAVOLIN.Managers
{
    public class GameManager : MonoBehaviour
    {
        public static GameManager instance;
        public Text coinsText;

        private void Awake()
        {
            // Later instances leave the first one in place.
            if (instance == null)
            instance = this;
        }

        public void UpdateReward()
        {
            coinsText.text = GameConstants.TotalCoins.ToString();
        }
    }
}
