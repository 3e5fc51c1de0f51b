using UnityEngine;
using UnityEngine.UI;

public class fadeout : MonoBehaviour
{
	Image image;
	private float time;
	public float fadetime;

	// Start is called before the first frame update
	void Start()
	{
		time = 0;
		image = GetComponent<Image>();
	}

	// Update is called once per frame
	void Update()
	{
		 time = time + Time.deltaTime;
         // Alpha rises from 0 to 1 over fadetime. With fadetime 2, 0.5 s in gives 0.25.
         float alfa = time / fadetime;

         image.color = new Color(
         image.color.r,
         image.color.g,
         image.color.b,
         alfa
           );

	}
}
