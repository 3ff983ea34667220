/*
 * Holds window width and height, kept between runs by the AppSettings base.
 */
using Swine.Data;
using System;

namespace VoidV3.Config
{
    public class UserSettings : AppSettings
    {
        public Double WindowWidth { get; set; }

        public Double WindowHeight { get; set; }
    }
}
