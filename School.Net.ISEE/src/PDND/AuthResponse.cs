/*
 * PDND authentication reply: the token, its ScadeIn lifetime, and Errori, which starts as an empty
 * list.
 */
using System.Collections.Generic;

namespace School.Net.ISEE.PDND
{
    public class AuthResponse
    {
        public string Token { get; set; }
        public int ScadeIn { get; set; }
        public List<string> Errori { get; set; } = new List<string>();
    }
}
