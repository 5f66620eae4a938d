-- The game's Lua entry. Main downloads the server list, logs in through the portal, connects to
-- the first zone and starts the ping; the callbacks below print what comes back.

function OnSendCommand(name)
  print("sent " .. name)
end

function OnNetMessage(name, body)
  print("received " .. name .. " (" .. #body .. " bytes)")
end

function OnSocketError()
  print("socket error")
end

local function ConnectFirstZone()
  print("notice: " .. g_GameManager:GetServerNoticeTips())
  local server = g_GameManager:GetServerInfo(1)
  g_GameManager.CurZoneId = 1
  g_GameManager:LoginGameServer(server, function(sender, result)
    print("game server: " .. tostring(result))
    g_GameManager:StartPing()
  end)
end

-- Logs in through the portal; while the server list is still on its way, logs in again.
local function Login(tries)
  g_GameManager:QuickLogin("http://127.0.0.1:8000/login", function(www, ex)
    print("login: " .. tostring(ex))
    if g_GameManager.ServerList ~= nil then
      ConnectFirstZone()
    elseif tries > 0 then
      Login(tries - 1)
    end
  end)
end

function Main()
  print("code version " .. g_GameManager:GetCodeVersion())
  g_GameManager:RefreshServerList()
  Login(20)
end
