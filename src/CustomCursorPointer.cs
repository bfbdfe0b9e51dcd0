/*
 * Shows a custom cursor texture while the mouse is over this object's collider, and reverts it on
 * exit.
 */
using UnityEngine;

public partial class CustomCursorPointer : MonoBehaviour
{
	public Texture2D cursorTexture2D;
	public Vector2 hotSpot;
	public CursorMode cursorMode;

	public CustomCursorPointer()
	{
		hotSpot = Vector2.zero;
	}

	public void OnMouseEnter()  
	{
		SetCustomCursor(cursorTexture2D); 
	}
	
	public void OnMouseExit()  
	{
		// A null texture restores the default system cursor.
		SetCustomCursor(null); 
	}

	void SetCustomCursor (Texture2D texture)
	{
	    Cursor.SetCursor (texture, hotSpot, cursorMode);	
	}
}
