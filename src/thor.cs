/*
 * On hitting a box collider named "parede", destroys itself and reports failure. On hitting one
 * named "venceu", it plays the "goThor" trigger, reports success after two seconds, and then
 * destroys this object.
 */
using UnityEngine;

public class thor : MonoBehaviour
{
    private Animator meuAnimator;
    public GameObject animacao;
    // Start is called before the first frame update
    void Start()
    {
        meuAnimator = animacao.GetComponent<Animator>();
    }

    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<BoxCollider2D>().name == "parede")
        {
            Destroy(gameObject);
            GameQuizManager.instance.GoFail();
        }
        else if (col.GetComponent<BoxCollider2D>().name == "venceu")
        {
            Invoke("vaithor", 2f);
            meuAnimator.SetTrigger("goThor");

        }

    }
    void vaithor()
    {
            GameQuizManager.instance.GoSuccess();
    Destroy(gameObject);
    }
}
