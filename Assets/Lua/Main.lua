-- Entry script: LuaManager.InitStart runs this file, then Main().
-- Globals the C# side reads by name.
i18n = {}                 -- UI texts by key (UIi18n)
g_event_call_time = {}    -- event timings shown by DownLoaderProfiler

function Main()
    print("Lua: Main")
end

-- SROptions: connect the script debugger to the given address.
function StartDebug(ip)
    print("StartDebug " .. tostring(ip))
end
