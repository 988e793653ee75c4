// Stands in for the device's share sheet (plain stand-in): sharing logs the text and image it was given and finishes at once.
using System;
using UnityEngine;

namespace VoxelBusters.NativePlugins
{
    public class Sharing
    {
        /// <summary>The last text and image given to the share sheet, for a test to read.</summary>
        public string LastText; // stand-in only
        public Texture2D LastImage; // stand-in only

        public void Share(string _text, Texture2D _image, Action _onCompletion)
        {
            Debug.Log("Share: " + _text + (_image != null ? " [image " + _image.width + "x" + _image.height + "]" : " [no image]"));
            LastText = _text;
            LastImage = _image;
            if (_onCompletion != null) _onCompletion();
        }
    }
}
