/*
 * Logs in as a guest, handing the passport code to the caller on success and showing the passport
 * error as a floating tip otherwise.
 */
using FairyGUI;
using TinyEngine;
using UnityEngine;

public class PassportUI: TinyEngine.Passport.UI
{
    public override void Login(TinyEngine.Passport.LoginCode code)
    {
        TinyEngine.Passport.Guest(result =>
        {
            if (!result)
            {
                FloatingTips.Show(TinyEngine.Passport.Error!);
                // On failure, code is never called.
                return;
            }

            code(TinyEngine.Passport.Code!);
        });
    }

    public override void Logout() { }
}
