/*
 * Registers one shared module object under five main-page keys. Its Bind reports false to the
 * callback at once, and its Unbind and OnShow do nothing.
 */
using System;
using FairyGUI;
using TinyEngine;

[Initialize]
public static class HideModule
{
    static HideModule()
    {
        var hide = new Hide();
        // A single instance can serve every key because it keeps no state.
        MainPage.Modules["炼丹"] = hide;
        MainPage.Modules["秘境"] = hide;
        MainPage.Modules["仙友"] = hide;
        MainPage.Modules["闭关"] = hide;
        MainPage.Modules["魔边"] = hide;
    }
    
    private class Hide: MainPage.Module
    {
        public void Bind(Action<bool> callback)
        {
            callback(false);
        }

        public void Unbind(Action<bool> callback) { }

        public void OnShow(GComponent component) { }
    }
}
