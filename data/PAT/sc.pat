;; Schraffurmuster der Objektverwaltung
*ANSI31, ANSI Eisen, Ziegel, Stein
45, 0,0, 0,3.175
*KREUZ, Kreuzschraffur
0, 0,0, 0,5
90, 0,0, 0,5
*PUNKTE, Punktraster
0, 0,0, 2,2, 0,-2
