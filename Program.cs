/*
 * Builds a pet info panel by reflection, giving every public field a new instance of its type. For
 * each command-line name, it shows the panel for a template with that name and runs one frame. It
 * then prints the panel's texts and layout values and hides the panel. CreatePanel must come
 * first, or the fields read in Main stay null.
 */
using System;
using System.Reflection;
using Survival.Interface.Game.Pet;
using UnityEngine;

// The engine's part: builds the panel and runs its frames.
public static class Program
{
    public static PanelPetInfo CreatePanel()
    {
        var panel = new PanelPetInfo();
        foreach (var field in typeof(PanelPetInfo).GetFields())
        {
            // Each field type needs a parameterless constructor, or CreateInstance throws.
            field.SetValue(panel, Activator.CreateInstance(field.FieldType));
        }
        panel.rectContentUp.sizeDelta = new Vector2(0, 100);
        return panel;
    }

    public static void RunFrame(PanelPetInfo panel)
    {
        // Update is not public, so it is found with NonPublic and Instance flags.
        typeof(PanelPetInfo).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, null);
    }

    public static void Main(string[] args)
    {
        var panel = CreatePanel();
        foreach (var name in args)
        {
            panel.Show(new NPCTemplate { name = name });
            RunFrame(panel);
            Console.WriteLine(string.Join("\n", panel.textName.text, panel.textTimeExistence.text, panel.textLenght.text, panel.textHeight.text, panel.textWeight.text, panel.textInfo.text));
            Console.WriteLine(panel.rectContentDown.anchoredPosition.y + " " + panel.rectContent.sizeDelta.y);
            panel.Hide();
            Console.WriteLine("shown: " + panel.gameObject.activeSelf);
        }
    }
}
