using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The prefabs that Resources.Load finds for the inbox (Emailinbox) and the job advert board
/// (ilanManager). Each card script reads its own children by index: 0 sender, 1 title, 2 body,
/// 3 yes, 4 no, 5 close, 6 level, 7 reward, 9 unit text; an advert: 0 title, 1 days, 2 level,
/// 3 pay, 4 apply, 5 the "taken" marker.
/// </summary>
public static class MailPrefabs
{
    public static void Register()
    {
        Card("mail/isEmailTemplate", typeof(EmailManagerSelf), "isMaili", 10, 3, 4, 5);
        Card("mail/spamEmailTemplate", typeof(SpamMailManager), "spamMaili", 6, 3, 4, 5);
        Card("mail/BlackEmailTemplate", typeof(BlackEmailManager), "hackMaili", 8, 3, 4, 5);
        Card("ilan/ilan", typeof(Tekil_ilan), "Untagged", 6, 4);
    }

    static void Card(string path, Type script, string tag, int children, params int[] buttons)
    {
        var card = new GameObject(path) { tag = tag };
        card.AddComponent(script);
        for (int i = 0; i < children; i++)
        {
            var child = new GameObject("child" + i);
            child.transform.SetParent(card.transform);
            child.AddComponent(Array.IndexOf(buttons, i) >= 0 ? typeof(Button) : typeof(Text));
        }
        Engine.RegisterAsset(path, card);
    }
}
