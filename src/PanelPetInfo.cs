/*
 * Fills a panel with texts looked up from keys built from the NPC's name, then resizes the layout
 * so the lower block fits the info text's preferred height and the outer content encloses both
 * blocks. Show resizes at once and clears a flag, so Update resizes once more on the next frame
 * and then stops until Show runs again.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Survival.Interface.Game.Pet
{
    public class PanelPetInfo : MonoBehaviour
    {
        public RectTransform rectContent;
        public RectTransform rectContentUp;
        public RectTransform rectContentDown;
        
        public Text textName;
        public Text textTimeExistence;
        public Text textLenght;
        public Text textHeight;
        public Text textWeight;
        public Text textInfo;

        /// <summary>
        /// Cleared by Show and set by the first Update after it, so the resize in Update runs once
        /// per Show.
        /// </summary>
        private bool isUpdate = false;
        
        public void Show(NPCTemplate npc)
        {
            gameObject.SetActive(true);
            
            textName.text = npc.GetNameLocalization();
            // Each key is "#" plus the NPC's name plus a suffix; a name "Rex" gives
            // "#RexTimeExistence".
            textTimeExistence.text = DinoBase.GetText("#" + npc.name + "TimeExistence");
            textLenght.text = DinoBase.GetText("#" + npc.name + "Length");
            textHeight.text = DinoBase.GetText("#" + npc.name + "Height");
            textWeight.text = DinoBase.GetText("#" + npc.name + "Weight");
            textInfo.text = DinoBase.GetText("#" + npc.name + "Info");

            isUpdate = false;
            UpdateSize();
        }

        public void Hide()
        {
            gameObject.SetActive(false);
        }

        private void Update()
        {
            if (isUpdate)
            {
                return;
            }
            isUpdate = true;
            UpdateSize();
        }

        private void UpdateSize()
        {
            var size = rectContentDown.sizeDelta;
            rectContentDown.sizeDelta = new Vector2(size.x, textInfo.preferredHeight);
            // Offsets the lower block by the upper block's height plus half its own: upper 100 and
            // lower 60 give y = -100 - 30 = -130.
            rectContentDown.anchoredPosition = new Vector2(rectContentDown.anchoredPosition.x, -rectContentUp.sizeDelta.y - rectContentDown.sizeDelta.y / 2f);
            
            // Outer height adds the font size as extra room, and the width is the lower block's
            // width read before the resize.
            rectContent.sizeDelta = new Vector2(size.x, rectContentUp.sizeDelta.y + rectContentDown.sizeDelta.y + textInfo.fontSize);
            rectContent.anchoredPosition = new Vector2(rectContent.anchoredPosition.x, 0);
        }
    }
}
