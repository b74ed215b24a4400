return {
    Title = "BiggerBag",
    Author = "Taldanix",
    BackendPlugins = { [1] = "BiggerBag_Backend.dll" },
    DefaultSettings = {
        { SettingType = "Toggle", Key = "TaiwuTeam", DisplayName = "主团负重", DefaultValue = false },
        { SettingType = "Toggle", Key = "Everyone", DisplayName = "所有人负重", DefaultValue = false },
        { SettingType = "Toggle", Key = "Warehouse", DisplayName = "仓库上限", DefaultValue = false },
        { SettingType = "Toggle", Key = "KidnapSlot", DisplayName = "绑架上限", DefaultValue = false },
    },
}
