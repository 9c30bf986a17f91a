/*
 * Simple data shapes for a folder-based content listing: a user's current folder with its
 * subfolders and items, an error wrapper carrying a code and message, and a holder for a token
 * string.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model
{
    public class FolderCollection
    {
        public List<Folder> ItemFolders { get; set; }
    }

    public class Folder
    {
        public string Username { get; set; }
        public FolderInfo CurrentFolder { get; set; }
        public List<FolderInfo> Folders { get; set; }
        public List<ContentItem> Items { get; set; }
    }

    public class FolderInfo
    {
        public string Username { get; set; }
        public string ID { get; set; }
        public string Title { get; set; }
    }

    public class JsonExceptionInfo
    {
        public JsonException Error { get; set; }
    }

    public class JsonException : Exception
    {
        public JsonException()
        {
        }

        /// <summary>
        /// The message goes only into the hiding Message property below, so the base Exception
        /// keeps its default message.
        /// </summary>
        public JsonException(string msg, int code)
        {
            Code = code;
            Message = msg;
        }

        public int Code { get; set; }
        /// <summary>
        /// Declared with new, this hides Exception.Message. Code that reads Message through an
        /// Exception reference gets the base text, not this value.
        /// </summary>
        public new string Message { get; set; }
    }

    public struct TokenInfo
    {
        /// <summary>
        /// Being a struct, TokenInfo is copied on assignment, so changing Token on a copy leaves
        /// the original unchanged.
        /// </summary>
        public string Token { get; set; }
    }
}
