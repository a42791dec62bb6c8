/*
 * Sells the return of a truck, airplane or boat to fixed spawn points for 250 coins each. Coins
 * and ownership flags live in PlayerPrefs: Start and OpenShopMenu copy them into fields, and each
 * purchase re-reads the balance before checking it, so changes made elsewhere are picked up.
 * Recovery is two-step: RecoverTruck, RecoverAirPlane or RecoverBoat shows that vehicle's confirm
 * and cancel buttons only if its owned flag is 1, and the matching BuyRecover method then charges
 * the coins and moves the vehicle. The Close methods hide those buttons again.
 */
using UnityEngine;
using UnityEngine.UI;


namespace UnityStandardAssets.Vehicles.Aeroplane
{
    public class RecoveryShop : MonoBehaviour {


        [Space(10)]
        [Header("Coins / Coins UI Text")]
        public int Coins = 0;
        public Text CoinsText;
        public Text RecoverySucces;
        public GameObject CashSound;



        [Space(5)]
        [Header("Reward Faled Icons")]
        [Space(10)]
        public GameObject RewardIcon;
        public GameObject FailedIcon;

        [Space(10)]
        [Header("Get Coins UI Buttons")]

        [Space(5)]
        public GameObject GetCoins;
        public GameObject GetCoinsConfirmed;
        public GameObject GetCoinsCancel;


        [Space(5)]

        [Space(10)]
        [Header("Check If Player Owns a Vehicle to recover")]
        public int OwnsTruck;
        public int OwnsAirplane;
        public int OwnsBoat;



        [Space(5)]
        [Header("Recover Vehicles Position Transforms")]

        [Space(5)]

        [Space(10)]
        [Header("Menu / Buy Buttons")]

        [Space(10)]
        public GameObject TruckPos;
        public GameObject AirPlanePos;
        public GameObject BoatPos;
        /// <summary>
        /// Stored in PlayerPrefs under the same name; a successful airplane recovery writes it back
        /// as 0.
        /// </summary>
        public int isplaneactive = 0;

        public GameObject RecoveryShopMenu;

        public GameObject OpenShopBtn;

        public GameObject RecoverTruckCheck;
        public GameObject RecoverAirplaneCheck;
        public GameObject RecoverBoatCheck;

        public GameObject RecoverTruckCancel;
        public GameObject RecoverAirplaneCancel;
        public GameObject RecoverBoatCancel;

        public GameObject NoVehicleTxt;



        [Space(5)]
        [Header("Vehicles To Recover")]

        [Space(10)]
        public GameObject Truck;
        public GameObject AirPlane;
        public GameObject Boat;
        

        
        /// <summary>
        /// PlayerPrefs key for the coin balance, used by every coin read and write in this class.
        /// </summary>
        public const string COINS = "PLAYER_COINS";


        void Start()
        {
            
            
            // Passing Coins as the default keeps the inspector value, 0 unless set, when nothing
            // is saved yet.
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            OwnsBoat = PlayerPrefs.GetInt("OwnsBoat");
            OwnsAirplane = PlayerPrefs.GetInt("OwnsAirplane");
            OwnsTruck = PlayerPrefs.GetInt("OwnsTruck");
        }


        public void OpenShopMenu()
        {
            // Re-read on each opening so changes made since Start show in the text and in the
            // checks.
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            OwnsBoat = PlayerPrefs.GetInt("OwnsBoat");
            OwnsAirplane = PlayerPrefs.GetInt("OwnsAirplane");
            OwnsTruck = PlayerPrefs.GetInt("OwnsTruck");
            RecoveryShopMenu.SetActive(true);
            NoVehicleTxt.SetActive(false);
            OpenShopBtn.SetActive(false);
        }

        public void CloseShopMenu()
        {
            OpenShopBtn.SetActive(true);
            // Clearing the message lets the next opening start without a stale result.
            RecoverySucces.text = string.Empty;
            RecoveryShopMenu.SetActive(false);
        }


        public void RecoverTruck()
        {
            RecoverySucces.text = string.Empty;
            OwnsTruck = PlayerPrefs.GetInt("OwnsTruck");

            if (OwnsTruck == 1)
            {
                RecoverTruckCheck.SetActive(true);
                RecoverTruckCancel.SetActive(true);
                NoVehicleTxt.SetActive(false);
            }
            else
            {
                // NoVehicleTxt stays visible until a later successful check or OpenShopMenu hides
                // it.
                NoVehicleTxt.SetActive(true);
            }
        }

        public void RecoverAirPlane()
        {
            RecoverySucces.text = string.Empty;
            OwnsAirplane = PlayerPrefs.GetInt("OwnsAirplane");
            if (OwnsAirplane == 1)
            {
                RecoverAirplaneCheck.SetActive(true);
                RecoverAirplaneCancel.SetActive(true);
                NoVehicleTxt.SetActive(false);
            }else
            {
                NoVehicleTxt.SetActive(true);
            }
        }

        public void RecoverBoat()
        {
            RecoverySucces.text = string.Empty;
            OwnsBoat = PlayerPrefs.GetInt("OwnsBoat");
            if (OwnsBoat == 1)
            {
                RecoverBoatCheck.SetActive(true);
                RecoverBoatCancel.SetActive(true);
                NoVehicleTxt.SetActive(false);
            }
            else
            {
                NoVehicleTxt.SetActive(true);
            }
        }

        public void BuyRecoverTruck()
        {
            Coins = PlayerPrefs.GetInt(COINS, Coins);

            // At exactly 250 coins the purchase succeeds and leaves 0; at 249 nothing is charged
            // and only a message is shown.
            if (Coins >= 250)
            {
                Coins = Coins - 250;
                PlayerPrefs.SetInt(COINS, Coins);
                // The balance is read back from PlayerPrefs so the text shows the stored value.
                Coins = PlayerPrefs.GetInt(COINS, Coins);
                CoinsText.text = Coins.ToString();
                CashSound.GetComponent<AudioSource>().Play();
                RecoverySucces.text = "卡车恢复了/你的卡车停在商店外面";
                // Only position and rotation are copied; nothing else on the truck is reset here.
                Truck.transform.position = TruckPos.transform.position;
                Truck.transform.rotation = TruckPos.transform.rotation;
               

            }
            else
            {
                RecoverySucces.text = "你没有足够金币";
            }
        }

        public void BuyRecoverAirPlane()
        {
            // Loaded only to be replaced with 0 on success; on failure the stored value is left
            // alone.
            isplaneactive = PlayerPrefs.GetInt("isplaneactive");
            Coins = PlayerPrefs.GetInt(COINS, Coins);

            if (Coins >= 250)
            {
                Coins = Coins - 250;
                PlayerPrefs.SetInt(COINS, Coins);
                Coins = PlayerPrefs.GetInt(COINS, Coins);
                CoinsText.text = Coins.ToString();
                CashSound.GetComponent<AudioSource>().Play();
                RecoverySucces.text = "飞机恢复了/你的飞机停在商店外面";
                AirPlane.transform.position = AirPlanePos.transform.position;
                AirPlane.transform.rotation = AirPlanePos.transform.rotation;
                // The plane is reactivated and its audio, controller and propeller blur are reset,
                // with isinplane cleared before Reset is called.
                AirPlane.SetActive(true);
                AirPlane.GetComponent<AeroplaneAudio>().enabled = true;
                AirPlane.GetComponent<AeroplaneAudio>().resetaudio();
                AirPlane.GetComponent<AeroplaneController>().isinplane = false;
                AirPlane.GetComponent<AeroplaneController>().Reset();
                AirPlane.GetComponent<AeroplanePropellerAnimator>().Resetblur();
                isplaneactive = 0;
                PlayerPrefs.SetInt("isplaneactive", isplaneactive);

            }
            else
            {
                RecoverySucces.text = "你没有足够金币";
            }
        }

        public void BuyRecoverBoat()
        {
            Coins = PlayerPrefs.GetInt(COINS, Coins);

            if (Coins >= 250)
            {
                Coins = Coins - 250;
                PlayerPrefs.SetInt(COINS, Coins);
                Coins = PlayerPrefs.GetInt(COINS, Coins);
                CoinsText.text = Coins.ToString();
                CashSound.GetComponent<AudioSource>().Play();
                RecoverySucces.text = "船恢复了/你的船停在码头上";
                // Unlike the airplane, the boat is only moved; it is not reactivated or reset.
                Boat.transform.position = BoatPos.transform.position;
                Boat.transform.rotation = BoatPos.transform.rotation;
            }
            else
            {
                RecoverySucces.text = "你没有足够金币";
            }
        }

        public void Closetruckbuybtns()
        {
            RecoverTruckCheck.SetActive(false);
            RecoverTruckCancel.SetActive(false);

        }

        public void Closeplanebuybtns()
        {
            RecoverAirplaneCheck.SetActive(false);
            RecoverAirplaneCancel.SetActive(false);
        }

        public void Closeboatbuybtns()
        {
            RecoverBoatCheck.SetActive(false);
            RecoverBoatCancel.SetActive(false);
        }

        /// <summary>
        /// Also clears the result message, which the single-vehicle Close methods leave in place.
        /// </summary>
        public void CloseAllbuybtns()
        {
            RecoverBoatCheck.SetActive(false);
            RecoverBoatCancel.SetActive(false);
            RecoverAirplaneCheck.SetActive(false);
            RecoverAirplaneCancel.SetActive(false);
            RecoverTruckCheck.SetActive(false);
            RecoverTruckCancel.SetActive(false);
            RecoverySucces.text = string.Empty;
        }
    }

}
