/*
 * Pairs each stored server connection with an ObraTraTMServer built from it. Two lists are kept in
 * step so that the same index names the same server in both. AddServerInfo and RemoveAt change the
 * caller's info list in place. Additions and removals therefore have to go through this class, or
 * the indexes drift apart.
 */
using System;
using System.Collections.Generic;
using DrameLio.Data;
using DrameLio.TMInternals;

using DrameLio.Contracts;

namespace DrameLio.Data;

public class SDLTMServerListHandler
{
    private GARLETORServerInfoList _ServerInfoList;
    private List<ObraTraTMServer> _SDLTMServerList;

    public SDLTMServerListHandler(GARLETORServerInfoList serverInfoList)
    {
        // The list is kept by reference, not copied, so the caller's list sees every Add and
        // RemoveAt made here.
        _ServerInfoList = serverInfoList;
        _SDLTMServerList = new List<ObraTraTMServer>();
        foreach (var serverInfo in _ServerInfoList)
        {
            var obraTraTMServer = new ObraTraTMServer(serverInfo);
            _SDLTMServerList.Add(obraTraTMServer);
        }
    }

    /// <summary>
    /// Counts the info list. This equals the server list's count only while both lists are changed
    /// through this class.
    /// </summary>
    public int Count => _ServerInfoList.Count;

    /// <summary>
    /// An index out of range returns null instead of throwing.
    /// </summary>
    public ObraTraTMServer GetTMServer(int index)
    {
        if (index >= 0 && index < _SDLTMServerList.Count)
        {
            return _SDLTMServerList[index];
        }
        return null;
    }

    /// <summary>
    /// Compares each server's Address exactly against the host. A null or empty host throws.
    /// </summary>
    public ObraTraTMServer GetTMServer(string host)
    {
        if (string.IsNullOrEmpty(host))
        {
            throw new ArgumentNullException("GetTMServer: Server Address is null");
        }
        foreach (var obraTraTMServer in _SDLTMServerList)
        {
            if (!obraTraTMServer.Address.Equals(host))
            {
                continue;
            }
            return obraTraTMServer;
        }
        return null;
    }

    public ISDLServerInfo GetServerInfo(int index)
    {
        if (index >= 0 && index < _ServerInfoList.Count)
        {
            return _ServerInfoList[index];
        }
        return null;
    }

    public ISDLServerInfo GetServerInfo(string host)
    {
        return _ServerInfoList.GetServerInfo(host);
    }

    public void AddServerInfo(ISDLServerInfo serverInfo)
    {
        if (serverInfo == null)
        {
            throw new ArgumentNullException(nameof(AddServerInfo));
        }
        _ServerInfoList.Add(serverInfo);
        var obraTraTMServer = new ObraTraTMServer(serverInfo);
        _SDLTMServerList.Add(obraTraTMServer);
    }

    /// <summary>
    /// Both lists lose the same index, which keeps them aligned. An invalid index throws before
    /// either list is touched.
    /// </summary>
    public void RemoveAt(int index)
    {
        if (index < 0 || index >= _ServerInfoList.Count)
        {
            throw new IndexOutOfRangeException();
        }
        _SDLTMServerList.RemoveAt(index);
        _ServerInfoList.RemoveAt(index);
    }
}
