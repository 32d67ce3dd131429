/*
 * Flashes ChangeImage toward EndValue on each UIButton click. The OnComplete hook immediately
 * plays the same tween backward, so the color returns to where it started.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ColorTween : MonoBehaviour
{	
	public Button UIButton;
	
	public Image ChangeImage;

	public Color EndValue = Color.white;

	public float Duration = .1f;

	private Tweener _tweener;

	private void Awake()
	{
		UIButton.onClick.AddListener(OnClick);
		_tweener = ChangeImage.DOColor(EndValue, Duration);

		_tweener.SetAutoKill(false);
		
		_tweener.Pause();

		_tweener.OnComplete(() =>{
			_tweener.PlayBackwards();
		});
	}

	private void OnClick()
	{
		_tweener.PlayForward();
	}
}
