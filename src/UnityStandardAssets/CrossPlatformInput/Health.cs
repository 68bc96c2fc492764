/*
 * Tracks health for the object it is on. Each time an object tagged Car enters the trigger, it
 * plays Hit, subtracts 50 and sets the health bar fill to the remaining fraction. Once that
 * fraction is at or below zero, it plays Dead, hides btn1, and after 3 seconds shows the lose
 * panel and freezes the game through Time.timeScale.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UnityStandardAssets.CrossPlatformInput
{
    public class Health : MonoBehaviour
    {
        public float health = 100f;
        public GameObject btn1;
        public Image HealthBar;
        public GameObject youLose;
        public float cur_health;
        private float passingHealth;
        private Animator anim;
        // Use this for initialization
        void Start()
        {
            anim = GetComponent<Animator>();
            cur_health = health;
        }

        // Update is called once per frame
        void Update()
        {

        }

        void OnTriggerEnter(Collider col)
        {

            if (col.gameObject.tag == "Car")
            {
                Debug.Log("LLLLLLL");
                anim.Play("Hit");
                cur_health = cur_health - 50;
                // This is the fraction of starting health left. With health at 100, the first hit
                // leaves 50/100 = 0.5 and the second leaves 0, which triggers the death branch.
                passingHealth = cur_health / health;
                Debug.Log(passingHealth);

                if (passingHealth <= 0)
                {
                    anim.Play("Dead");
                    btn1.SetActive(false);
                    Invoke("youlosepanel", 3f);
                }
                HealthBarControl(passingHealth);
            }
        }


        public void HealthBarControl(float myHealth)
        {
            HealthBar.fillAmount = myHealth;
        }
    
        void youlosepanel()
        {
          youLose.SetActive(true);
        Time.timeScale = 0;
        }
    }
}
