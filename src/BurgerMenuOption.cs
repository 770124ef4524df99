/*
 * One burger menu entry: SetState recolours it to show whether its screen is current, and Select
 * passes it to the BurgerMenu singleton, which opens the screen named by its option field.
 */
using UnityEngine;

public class BurgerMenuOption : MonoBehaviour
{
	public BurgerOption option;
	[SerializeField]
	private UISprite bg;
	[SerializeField]
	private UILabel title;
	[SerializeField]
	private UILabel description;
	[SerializeField]
	private UISprite icon;
	public void SetState(bool selected)
	{
		if (selected)
		{
			this.bg.color = Colors.PanelBack;
			this.title.color = Colors.FontTitle;
			// Description and icon are optional and are skipped when unassigned.
			if (this.description != null)
			{
				this.description.color = Colors.FontBody;
			}
			if (this.icon != null)
			{
				this.icon.color = Color.white;
			}
		}
		else
		{
			this.bg.color = Colors.PanelDark;
			this.title.color = Colors.FontAlt;
			if (this.description != null)
			{
				this.description.color = Colors.DisabledGrey;
			}
			if (this.icon != null)
			{
				this.icon.color = Colors.AltGrey;
			}
		}
	}
	public void Select()
	{
		MonoSingleton<BurgerMenu>.Instance.OptionSelected(this);
	}
}
