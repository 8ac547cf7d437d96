<?xml version="1.0" encoding="utf-8"?>
<!-- Stand-in for the update server's version document, served on this machine by python3's http.server. -->
<vobjoin>
	<version>9.0.0.0</version>
	<url>http://127.0.0.1:8000/</url>
</vobjoin>
